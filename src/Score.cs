/*
 * Shows the player's x position, truncated toward zero, as the score every frame.
 */
using UnityEngine;
using TMPro;

public class Score : MonoBehaviour
{
    public TextMeshProUGUI score;
    public Transform playerPos;

    private void Update()
    {
        score.text = "Score: " + ((int)playerPos.position.x).ToString();
    }
}
