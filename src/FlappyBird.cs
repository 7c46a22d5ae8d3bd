using UnityEngine;
using UnityEngine.SceneManagement;

public class FlappyBird : MonoBehaviour
{
    private Rigidbody2D rigi;
    public GameObject gameOverObject;
    public float speed;
    private int scores;
    public UnityEngine.UI.Text scoresText;

    // Start is called before the first frame update
    void Start()
    {
        // Resets timeScale, because GameOver leaves it at 0 and a reloaded scene would otherwise
        // stay frozen.
        Time.timeScale = 1;
        rigi = GetComponent<Rigidbody2D>();

    }

    // Update is called once per frame
    void Update()
    {
        if(!gameOverObject.activeSelf && (Input.GetMouseButtonDown(0) || Input.GetKeyDown(KeyCode.Space))) {
            SoundController.instance.PlayThisSound("wing", 0.7f);
            // AddForce adds to the current velocity, so rapid taps stack their upward force.
            rigi.AddForce(Vector2.up * speed);
        }
    }

    public void resetGame() {
        SceneManager.LoadScene(0);
    }

    //fungsi game over ketika game selesai
    private void GameOver() {
        SoundController.instance.PlayThisSound("die", 1f);
        gameOverObject.SetActive(true);
        // Freezing time stops pipes and physics; Update ignores input once gameOverObject shows.
        Time.timeScale = 0;
    }

    /// <summary>
    /// Any collision at all ends the run, whatever was hit.
    /// </summary>
    private void OnCollisionEnter2D(Collision2D collision)
    {
        SoundController.instance.PlayThisSound("hit", 1f);
        GameOver();
        scores = 0;
    }
}
