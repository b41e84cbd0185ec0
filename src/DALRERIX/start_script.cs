/*
 * First_screen loads the scene at build index 1, and pressing Escape quits the application.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class start_script : MonoBehaviour
{
    public void First_screen()
    {
        SceneManager.LoadScene(1);
    }

    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.Quit();
        }
    }
}
