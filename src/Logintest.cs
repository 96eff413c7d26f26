/*
 * Posts the serverKeycode field as a form to a login test script and logs the raw response text.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Logintest : MonoBehaviour
{
    public string serverKeycode;
    public string logintestURL;

    void Start()
    {
    }

    IEnumerator loginTest()
    {
        // Replaces any URL set in the Inspector.
        logintestURL = "http://203.0.113.10/LoginTest.php";

        WWWForm loginTestForm = new WWWForm();
        loginTestForm.AddField("serverKeycode", serverKeycode);

        WWW webLoginRequest = new WWW(logintestURL, loginTestForm);
        // Waits for the request to complete before reading the text.
        yield return webLoginRequest;
        Debug.Log(webLoginRequest.text);
    }
}
