/*
 * Slides the object left at speed units per second, independent of frame rate.
 */
using UnityEngine;

public class column : MonoBehaviour
{
    public float speed;

    private void Update()
    {
        transform.position += Vector3.left * speed * Time.deltaTime;
    }
}
