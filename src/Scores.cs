/*
 * Counts points, playing a sound and showing the new total in a UI text on each call.
 */
using UnityEngine;

public class Scores : MonoBehaviour
{
    public int scores;
    public UnityEngine.UI.Text textScores;

    public void addScores() {
        SoundController.instance.PlayThisSound("point", 1f);
        scores++;
        textScores.text = scores.ToString();
    }
}
