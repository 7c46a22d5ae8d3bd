/*
 * Menu button handlers that start the game by loading the FlappyBird scene by name or quit the
 * application.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MainMenu : MonoBehaviour
{
    public void LoadGame() {
        SceneManager.LoadScene("FlappyBird");
    }

    public void QuitGame() {
        Application.Quit();
    }
}
