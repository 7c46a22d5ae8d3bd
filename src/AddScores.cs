/*
 * Awards a point through the scene's Scores whenever anything enters this trigger.
 */
using UnityEngine;

public class AddScores : MonoBehaviour
{
    private void OnTriggerEnter2D(Collider2D collision)
    {
        FindObjectOfType<Scores>().addScores();
    }
}
