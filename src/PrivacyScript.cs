/*
 * Gates leaving a privacy screen: CheckTest enables the Privacy button from a passed bool, and
 * NextScene stores 1 under "Privacy" before loading the Menu scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Rendering;
public class PrivacyScript : MonoBehaviour
{
    public Button Privacy;
    public AudioSource Source;
    public AudioClip ClickSound;


    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    public void CheckTest(bool newValue)
    {
        Source.PlayOneShot(ClickSound);
        Debug.Log("In Test check " + newValue);
        // Passing false disables the button again.
        Privacy.interactable = newValue;
    }
    public void NextScene()
    {
        Source.PlayOneShot(ClickSound);
        PlayerPrefs.SetInt("Privacy", 1);
        SceneManager.LoadScene("Menu");
    }
}
