/*
 * Keeps Google Play Games sign-in and two menus in step with a saved FirstTimeLogin flag, and
 * sends the saved best score to a leaderboard. Start activates the Play Games platform first, so
 * the Social calls below go to Play Games. It then reads BestHighestScore into finalScore and
 * reports it. Every frame, Update checks the flag. When it is 1, Update signs in silently or shows
 * the connected menu; otherwise it shows the login button. OnConnectionResponse, reached from a
 * successful silent sign-in or from OnConnectClick, sets or clears the flag and reports finalScore
 * again on success.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SocialPlatforms;
using GooglePlayGames;

// Script for GooglePlayServices
//
// Functions like an autoconnect but doesnt fetch a dialog box to connect
// Loginning activates the game to authenticate first
// Then a will detect if it is authenticated
// If yes it brings the connectedMenu and set disconnectedMenu to false
//
// There is a Leaderboard Click in which it redirects the user to the Leaderboard UI in google play
// There is a Report Score in which points are automatically put into the leaderboard
// finalScore is exclusive to use for GPS only
public class GooglePlay : MonoBehaviour
{
    // Connection
    public GameObject connectedMenu, disconnectedMenu, FirstTimeLoginButton;
    /// <summary>
    /// Filled once in Start and not refreshed afterwards; every ReportScore call in this class
    /// sends this value.
    /// </summary>
    public int finalScore;

    private void Start()
    {
        // Authenticate
        PlayGamesPlatform.Activate();

        // Get the high socre
        if (PlayerPrefs.HasKey("BestHighestScore"))
        {
            finalScore = PlayerPrefs.GetInt("BestHighestScore");
        }
        else
        {
            // With no saved best score, 0 is what gets reported.
            finalScore = 0;
        }

        // Add the score
        ReportScore(finalScore);
    }

    // Similar function to autoconnect
    private void Update()
    {
        // Firsttimelogin detected
        if (PlayerPrefs.GetInt("FirstTimeLogin") == 1)
        {
            // Authenticated?
            if (!PlayGamesPlatform.Instance.localUser.authenticated)
            {
                // Do the locally connection
                PlayGamesPlatform.Instance.Authenticate((success) =>
                {

                    // Success? Disable the local button bring the connected menu and disconnected menu
                    // Trigger the responds if it is true so OnConnectionResponse function can be called
                    if (success)
                    {
                        // The flag stays 1, so once signed in, later frames take the
                        // already-signed-in branch below instead of authenticating again.
                        FirstTimeLoginButton.SetActive(false);
                        connectedMenu.SetActive(true);
                        disconnectedMenu.SetActive(false);
                        // Passes the platform's own authenticated state rather than success; when
                        // true, this saves the flag and reports finalScore a second time.
                        OnConnectionResponse(PlayGamesPlatform.Instance.localUser.authenticated);
                    }

                    // If unsuccessful bring the local login button
                    // To try to connect
                    else
                    {
                        // The flag is left at 1 here, so on the next frame, while still signed
                        // out, Update starts silent sign-in again.
                        FirstTimeLoginButton.SetActive(true);
                        connectedMenu.SetActive(false);
                        disconnectedMenu.SetActive(true);
                    }

                }, true);
            }
            // Already authenticated?
            else
            {
                Debug.Log("We're already signed in");

                // Bring the connected menu and disconnected menu
                connectedMenu.SetActive(true);
                disconnectedMenu.SetActive(false);
                FirstTimeLoginButton.SetActive(false);
            }
        }

        // FirstTime not detected
        // if never login before
        else
        {
            // Bring the local login button
            FirstTimeLoginButton.SetActive(true);
            // GetInt returns 0 for a missing key, so a first launch lands here and shows only the
            // login button and disconnected menu.
            connectedMenu.SetActive(false);
            disconnectedMenu.SetActive(true);
        }
    }


    // Decides the connectedMenu or disconnectedmenu to show
    void OnConnectionResponse(bool authenticated)
    {
        // Make the connectedMenu true and bring disconnectedMenu false
        if (authenticated)
        {
            // Reached from OnConnectClick or from a successful silent sign-in in Update.
            connectedMenu.SetActive(true);
            disconnectedMenu.SetActive(false);

            // Add first time login in memory
            PlayerPrefs.SetInt("FirstTimeLogin", 1);

            // Report the score again, as the one from Start went out before sign-in
            ReportScore(finalScore);
        }

        // Make the connectedMenu false and bring disconnectedMenu true
        else
        {
            // Clearing the flag stops Update from trying silent sign-in until the user connects
            // again through OnConnectClick.
            connectedMenu.SetActive(false);
            disconnectedMenu.SetActive(true);

            // Remove first time login if unsuccessful
            PlayerPrefs.SetInt("FirstTimeLogin", 0);
        }
    }

    // Button for connect
    public void OnConnectClick()
    {
        // Connect and decides which responds to show
        Social.localUser.Authenticate((bool success) => { OnConnectionResponse(success); });
    }

    // Button for the Leaderboard
    public void OnLeaderboardClick()
    {
        // Triggers the google leaderboard when clicked
        if (Social.localUser.authenticated)
        {
            // Does nothing when the user is not signed in.
            PlayGamesPlatform.Instance.ShowLeaderboardUI("LEADERBOARD_ID_PLACEHOLDER");
        }
    }

    // Code to input score into Google Play Leaderboard
    public void ReportScore(int score)
    {
        // The result arrives later in the callback, where success is only logged; a failed report
        // is not retried here.
        Social.ReportScore(score, "LEADERBOARD_ID_PLACEHOLDER", success =>
        {
            Debug.Log("Reported score to leaderboard" + success.ToString());
        });
    }
}
