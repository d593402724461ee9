/*
 * Drives a one-panel-at-a-time UI. Start reads the LOGINREPORT flag from PlayerPrefs and shows the
 * login or home panel, LoginCrediential sets that flag to 1 on matching input, and PanelHandler
 * switches panels. PanelHandler first hides every panel and both parents, then shows one panel,
 * plus homeParent or infoParent for the nested ones. It also loads scenes by build index.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class UIHandler : MonoBehaviour
{
    private bool loginSuccess;
    public GameObject loginPan, homePan, infoPan, helpPan, historyPan, faqPan, aboutPan, settingsPan, infoParent, homeParent;

    public InputField userNameTxt, userPasswordTxt;
    public Text errorTxt;

    // Start is called before the first frame update
    void Start()
    {
      
        
        // Seeding the key with 0 on first run means a fresh install starts at the login panel.
        if (!PlayerPrefs.HasKey("LOGINREPORT"))
        {
            PlayerPrefs.SetInt("LOGINREPORT", 0);
            PlayerPrefs.Save();
        }


        int status = PlayerPrefs.GetInt("LOGINREPORT");

        // Any nonzero value counts as logged in, and LoginCrediential is the only code here that
        // writes 1.
        if(status == 0)
        {
            PanelHandler("loginPan");
        }
        else
        {
            PanelHandler("homePan");
        }
        
       
       
    }

    // Update is called once per frame
    void Update()
    {
        
    }


    public void LoginCrediential()
    {
        if (userNameTxt.text == "user" && userPasswordTxt.text == "user")
        {
            errorTxt.gameObject.SetActive(false);
            loginSuccess = true;

            // Save writes the flag now, so the next Start opens homePan instead of loginPan.
            PlayerPrefs.SetInt("LOGINREPORT", 1);
            PlayerPrefs.Save();
            PanelHandler("homePan");
        }
        else
        {
            errorTxt.gameObject.SetActive(true);
        }
        
    }

    public void PanelHandler(string panName)
    {
        loginPan.SetActive(false);
        homePan.SetActive(false);
        infoPan.SetActive(false);
        helpPan.SetActive(false);
        historyPan.SetActive(false);
        faqPan.SetActive(false);
        aboutPan.SetActive(false);
        settingsPan.SetActive(false);
        infoParent.SetActive(false);
        homeParent.SetActive(false);
        

        // A name that matches no case leaves every panel and parent hidden.
        switch (panName)
        {
            case "loginPan":
                loginPan.gameObject.SetActive(true);
                break;

            case "homePan":
                homePan.gameObject.SetActive(true);
                break;

            case "infoPan":
                infoPan.gameObject.SetActive(true);
                break;

            case "helpPan":
                // helpPan and historyPan are shown together with homeParent, while faqPan,
                // aboutPan and settingsPan below are shown with infoParent.
                homeParent.gameObject.SetActive(true);
                helpPan.SetActive(true);
                break;

            case "historyPan":
                homeParent.gameObject.SetActive(true);
                historyPan.SetActive(true);
                break;

            case "faqPan":
                infoParent.gameObject.SetActive(true);
                faqPan.SetActive(true);
                break;

            case "aboutPan":
                infoParent.gameObject.SetActive(true);
                aboutPan.SetActive(true);
                break;

            case "settingsPan":
                infoParent.gameObject.SetActive(true);
                settingsPan.SetActive(true);
                break;

            
        }
    }

    public void GotoTheSceneNO(int no)
    {
        SceneManager.LoadScene(no);
    }


}
