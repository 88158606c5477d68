/*
 * On each enable, a PlayerPrefs counter chooses between the rate prompt and the completion panel;
 * showing the prompt resets the counter, and RateUsClick's Clicked flag suppresses the prompt
 * thereafter.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class RateUsScript : MonoBehaviour
{
    public GameObject RateUs;
    public GameObject Complete;
    void Start()
    {
        
    }

    private void OnEnable()
    {
        PlayerPrefs.SetInt("RateUs", PlayerPrefs.GetInt("RateUs") + 1);
        // From zero, enables one and two show Complete; the third shows RateUs unless Clicked is
        // 1.
        if(PlayerPrefs.GetInt("RateUs") == 3 && PlayerPrefs.GetInt("Clicked") != 1 )
        {
            RateUs.SetActive(true);
            Complete.SetActive(false);
            PlayerPrefs.SetInt("RateUs", 0);
        }
        else
        {
            RateUs.SetActive(false);
            Complete.SetActive(true);
        }
    }

    public void RateUsClick()
    {
        PlayerPrefs.SetInt("Clicked", 1);
        Application.OpenURL("market://details?id=com.example.app");
    }

    public void CloseRateUs()
    {
        RateUs.SetActive(false);
        Complete.SetActive(true);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
