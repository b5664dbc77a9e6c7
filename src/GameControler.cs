/*
 * Runs the jump mode's scene: it shows score and coins, keeps the best score and coin total in
 * PlayerPrefs, shows the game-over and pause panels, loads scenes, plays Unity ads and fills a
 * PlayFab leaderboard. Other scripts write countScore and countCoin through Instance, then call
 * SetHightScore, SetHightCoin and ShowOverGame. Player reads isDie to ignore taps once the run
 * ends or is paused. Time.timeScale is set back to 1 on start and before each scene load, because
 * a paused 0 would otherwise carry over.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;
using PlayFab;
using PlayFab.ClientModels;
public class GameControler : SingletonControler<GameControler>
{
    public Text txtScore,txtScoreOver, txtHightScore;
    public Text txtCoin;
    public Text txtCoinOver;
    public int countScore, countCoin;

    public GameObject effectJump;
    public GameObject effectLocXoay;
   
    public GameObject panelLoading;
    public GameObject panelOver, panelPause;
    public GameObject panelRewarded;
    public Sprite Top1, Top2, Top3, TopOther;
    /// <summary>
    /// True after game over or while paused; Player.Jump ignores input while it is set.
    /// </summary>
    public bool isDie;

    public GameObject panelLeaderBoard;
    public GameObject listingObj;
    public Transform Content;
    // Use this for initialization
    void Start ()
    {
        Time.timeScale = 1;
        txtScore.text = 0.ToString();
        txtCoin.text = PlayerPrefs.GetInt("coinkittyjump").ToString();
        txtScoreOver.text = 0.ToString();
        txtHightScore.text = PlayerPrefs.GetInt("HightscorekittyJump").ToString();
	    AdsControler.adsInstance.HideApplovinBanner();
	}
	
    public void ShowOverGame()
    {
        isDie = true;
        AdsControler.adsInstance.ShowAdsUnity(2);
        panelOver.SetActive(true);
        txtScoreOver.text = "Score: " + countScore.ToString();
        txtHightScore.text = "Best Score: " + PlayerPrefs.GetInt("HightscorekittyJump").ToString();
        txtCoinOver.text = countCoin.ToString();

        // Stats go to PlayFab after the panel is filled; the best score shown here was already
        // saved by SetHightScore on each point.
        PlayFabControler.PFC.SetStats();
    }

    public void SetHightScore()
    {
        // Runs after every point, so the stored best follows the live score; a tie rewrites the
        // same value.
        if (PlayerPrefs.GetInt("HightscorekittyJump") <= countScore)
        {
            PlayerPrefs.SetInt("HightscorekittyJump", countScore);
        }
    }
    public void SetHightCoin()
    {
        // Writes the run's coin count only when it is at least the stored total, then refreshes
        // the coin label.
        if (PlayerPrefs.GetInt("coinkittyjump") <= countCoin)
        {
            PlayerPrefs.SetInt("coinkittyjump", countCoin);
            txtCoin.text = PlayerPrefs.GetInt("coinkittyjump").ToString();
        }
    }

    //Button
    public void btnClosePanelOverGame()
    {
        Time.timeScale = 1;
        panelLoading.SetActive(true);
        SceneManager.LoadScene("catalog");
    }

    public void btnTryGame()
    {
        Time.timeScale = 1;
        isDie = false;
        SceneManager.LoadScene("kittyjump");
    }

    public void ShowPauseGame()
    {
        isDie = true;
        panelPause.SetActive(true);
        // A timeScale of 0 halts deltaTime-driven movement and scaled waits until HidePauseGame
        // restores 1.
        Time.timeScale = 0;
    }
    public void HidePauseGame()
    {
        isDie = false;
        panelPause.SetActive(false);
        Time.timeScale = 1;
    }
    public void Menu()
    {
        Time.timeScale = 1;
        AdsControler.adsInstance.ShowAdsUnity(2);
        panelLoading.SetActive(true);
        SceneManager.LoadScene("catalog");
    }

    //Rewarded
    public void btnFreeCoin()
    {
        ShowRewardedUnity();
    }
    public void CloseReward()
    {
        panelRewarded.SetActive(false);
    }
    public void ShowRewardedUnity()
    {
        // Nothing happens if the rewarded placement isn't ready; the outcome arrives later in
        // HandleShowResult.
        if(Advertisement.IsReady("rewardedVideo"))
        {
            var options = new ShowOptions { resultCallback = HandleShowResult };
            Advertisement.Show("rewardedVideo", options);
        }
    }

    void HandleShowResult(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                {
                    Debug.Log("The ad was successfully shown.");
                    panelRewarded.SetActive(true);
                    // Only a finished view pays out: 100 coins are added straight to the stored
                    // total, e.g. 40 becomes 140.
                    PlayerPrefs.SetInt("coinkittyjump", PlayerPrefs.GetInt("coinkittyjump") + 100);
                    txtCoin.text = PlayerPrefs.GetInt("coinkittyjump").ToString();
                    break;
                }
            case ShowResult.Skipped:
                {
                    Debug.Log("The ad was skipped before reaching the end.");
                    break;
                }
            case ShowResult.Failed:
                {
                    Debug.LogError("The ad failed to be shown.");
                    break;
                }
        }
    }
    // Score Playfab

    public void GetAllLeaderBoard()
    {
        // Asks for the first 50 entries of the best-score statistic. The panel opens at once and
        // rows arrive in OnGetLeaderBoard; on failure only an error is logged.
        PlayFabClientAPI.GetLeaderboard(new GetLeaderboardRequest
        {
            StartPosition = 0,
            StatisticName = "HightscorekittyJump",
            MaxResultsCount = 50,
        }, OnGetLeaderBoard,OnErrorLeaderBoard);
        panelLeaderBoard.SetActive(true);
    }
    void OnGetLeaderBoard(GetLeaderboardResult result)
    {
        foreach(PlayerLeaderboardEntry i in result.Leaderboard)
        {
            GameObject listing = Instantiate(listingObj, Content);
            listing.GetComponent<LeaderBoardListing>().txtName.text = i.DisplayName;
            listing.GetComponent<LeaderBoardListing>().txtScore.text = i.StatValue.ToString();
            // Positions are zero-based, so position 0 shows "1" with the Top1 icon. Positions 1
            // and 2 get Top2 and Top3, and the rest get TopOther.
            listing.GetComponent<LeaderBoardListing>().txtStt.text = (i.Position + 1).ToString();
            if(i.Position == 0)
            {
                listing.GetComponent<LeaderBoardListing>().iconTop.sprite = Top1;
            }
            else if (i.Position == 1)
            {
                listing.GetComponent<LeaderBoardListing>().iconTop.sprite = Top2;
            }
            else if (i.Position == 2)
            {
                listing.GetComponent<LeaderBoardListing>().iconTop.sprite = Top3;
            }
            else
            {
                listing.GetComponent<LeaderBoardListing>().iconTop.sprite = TopOther;
            }
        }
    }
    void OnErrorLeaderBoard(PlayFabError error)
    {
        Debug.LogError(error.GenerateErrorReport());
    }

    public void CloseLeaderBoard()
    {
        panelLeaderBoard.SetActive(false);
        // Each fetch appends rows, so every row is destroyed here, last child first, leaving the
        // list empty for the next open.
        for(int i = Content.childCount - 1; i >= 0; i--)
        {
            Destroy(Content.GetChild(i).gameObject);
        }
    }
  
}
