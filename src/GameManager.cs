/*
 * Reloads the active scene by name after a configurable delay once GameOver is called, restarting
 * the level.
 */
using UnityEngine;

public class GameManager : MonoBehaviour
{
    [SerializeField] Move move;
    [SerializeField] float restartDelay = 2f;

    public void GameOver()
    {
        // Invoke locates RestartGame by its name.
        Invoke(nameof(RestartGame), restartDelay);
    }

    private void RestartGame()
    {
        UnityEngine.SceneManagement.SceneManager.LoadScene(UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
    }
}
