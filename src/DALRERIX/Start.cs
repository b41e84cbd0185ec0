/*
 * First_screen loads the scene at build index 1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class Start : MonoBehaviour
{
    void First_screen()
    {
        SceneManager.LoadScene(1);
    }
}
