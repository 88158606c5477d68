using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Loading : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Starts the five-second timer that hands off to the menu.
        StartCoroutine(LoadingScene());
    }

    // Update is called once per frame
    void Update()
    {
        
    }


    IEnumerator LoadingScene()
    {
        // WaitForSeconds uses scaled time, so a timeScale of zero would hold the splash screen
        // indefinitely.
        yield return new WaitForSeconds(5);
        SceneManager.LoadScene("Menu");
    }
}
