/*
 * Keeps the score and shows it in a UI text, activates the game-over object when GameOver is
 * called, and restarts by reloading the active scene by name.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Text_script : MonoBehaviour
{
    public Text text;
    public int scrore;
    public GameObject gameObject;

    [ContextMenu("Plus")]
    public void AddScore()
    {
        scrore++;
        text.text = scrore.ToString();
    }
    
    public void restartGame()
    {
        SceneManager.LoadScene(SceneManager.GetActiveScene().name);
    }
    public  void GameOver()
    {
        gameObject.SetActive(true);
    }
    void First_screen()
    {
        SceneManager.LoadScene(1);
    }
}
