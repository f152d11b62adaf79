/*
 * Each physics step pushes the rigidbody along +x and nudges it along z on A or D; touching an
 * Obstacle-tagged collider triggers game over.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Move : MonoBehaviour
{
    [SerializeField] Rigidbody rb;
    [SerializeField] GameManager gameManager;

    private void FixedUpdate()
    {
        rb.AddForce(200, 0, 0);

        if (Input.GetKeyDown(KeyCode.D))
        {
            rb.AddForce(0, 0, -400);
            return;
        }

        if (Input.GetKeyDown(KeyCode.A))
        {
            rb.AddForce(0, 0, 400);
        }
    }

    private void OnCollisionEnter(Collision collision)
    {
        if (collision.collider.CompareTag("Obstacle"))
        {
            gameManager.GameOver();
            // Disabling stops FixedUpdate, so forward force ends before the reload.
            this.enabled = false;
        }
    }


}
