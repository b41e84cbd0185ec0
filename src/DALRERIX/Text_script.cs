using UnityEditor;
using UnityEditor.SceneManagement;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Rendering;
using UnityEngine.UI;
using TMPro;
using System.Runtime.CompilerServices;

public class Text_script : MonoBehaviour
{
    public Text text;
    public int scrore;
    public GameObject gameObject;

    [ContextMenu("Plus")]
    public void ft_score()
    {
        scrore++;
        text.text = scrore.ToString();
    }
    
    public void restartGame()
    {
        SceneManager.LoadScene(SceneManager.GetActiveScene().name);
    }
    public  void Game_OVer()
    {
        gameObject.SetActive(true);
    }
    void First_screen()
    {
        SceneManager.LoadScene(1);
    }
}
