/*
 * Loads scenes by build index, opens URLs, and shows or hides any panel passed in, playing or
 * stopping aVideo when that panel's GameObject is named VideoPlayer.
 */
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

    public void OpenaPanel(GameObject panel)
    {
        panel.SetActive(true);
        // The check goes by GameObject name alone, so a renamed video panel opens without
        // playback.
        if (panel.name == "VideoPlayer")
        {
            aVideo.Play();
        }
      
    }

    public void CloseAPanel(GameObject panel)
    {
        if (panel.name == "VideoPlayer")
        {
            aVideo.Stop();
        }
        panel.SetActive(false);
    }


    public void OpenWebsite(string url)
    {
        Application.OpenURL(url);
    }
}
