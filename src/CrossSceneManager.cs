using UnityEngine;
using UnityEngine.Video;
using UnityEngine.SceneManagement;


public class CrossSceneManager : MonoBehaviour
{
    public VideoPlayer aVideo;
   
    void Start()
    {
      
    }
 
   public void GotoTheSceneNO(int no)
    {
        SceneManager.LoadScene(no);
    }

    public void OpenaPanel(GameObject game)
    {
        game.SetActive(true);
        if (game.name == "VideoPlayer")
        {
            aVideo.Play();
        }
      
    }

    public void CloseAPanel(GameObject game)
    {
        if (game.name == "VideoPlayer")
        {
            aVideo.Stop();
        }
        game.SetActive(false);
    }


    public void OpenWebsite(string url)
    {
        Application.OpenURL(url);
    }
}
