/*
 * Handlers for menu buttons that quit the application, load the scene at build index 1 or open a
 * web page; pressing Escape also quits.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class buttcon : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    public void exitbut()
    {
        Application.Quit ();
    }
    public void startbutt()
    {
        SceneManager.LoadScene(1);
    }

    public void bukaweb()
    {
        Application.OpenURL("http://school.example/playlist");
    }
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
{
    Application.Quit();
}
    }
}
