/*
 * Drives the UI of a pogo level scene: it shows the stored coin and score, wires every panel
 * button in Start, toggles the win, pause and over panels for other scripts, and fills a PlayFab
 * leaderboard. Scene names are built from LevelManagerPogo.SendIdLevel, a static level number
 * shared across scene loads. Buttons that leave or pause the game may show an ad first.
 * Time.timeScale is forced back to 1 on start and before leaving, because pausing and the
 * leaderboard set it to 0 and that value would otherwise carry into the next scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using PlayFab;
using PlayFab.ClientModels;
using Com.LuisPedroFonseca.ProCamera2D;
public class KittyPogoControler : SingletonControler<KittyPogoControler>
{
    //Variables

    public Text txtCoin;
    public Text txtScore;

    public GameObject panelOver, panelWin,panelPause,panelLoading;

    /// <summary>
    /// Every one of these must be assigned in the scene, since Start adds a listener to each.
    /// </summary>
    public Button btnMenuPause, btnMenuOver, btnMenuWin, btnTryWin, btnTryOver, btnNext,btnContinue,btnPause,btnRate,btnLeader, btnCloseLeader;

    public Sprite Top1, Top2, Top3, TopOther;
    public GameObject panelLeaderBoard;
    public GameObject listingObj;
    public Transform Content;
    // Use this for initialization
    void Start()
    {
        Time.timeScale = 1;
        txtCoin.text = PlayerPrefs.GetInt("coinpogo").ToString();
        txtScore.text = PlayerPrefs.GetInt("scorepogo").ToString();
        // The three menu buttons share the same steps: camera exit transition, loading panel, ad,
        // then the "levelpogo" scene.
        btnMenuOver.onClick.AddListener(delegate
        {
            Time.timeScale = 1;
            ProCamera2DTransitionsFX.Instance.TransitionExit();
            panelLoading.SetActive(true);
            AdsControler.adsInstance.ShowAdsUnity(3);
            StartCoroutine(WaitLoadScene());
            LoadScene("levelpogo");
        });
        btnMenuPause.onClick.AddListener(delegate
        {
            Time.timeScale = 1;
            ProCamera2DTransitionsFX.Instance.TransitionExit();
            panelLoading.SetActive(true);
            AdsControler.adsInstance.ShowAdsUnity(3);
            StartCoroutine(WaitLoadScene());
            LoadScene("levelpogo");
        });
        btnMenuWin.onClick.AddListener(delegate
        {
            Time.timeScale = 1;
            ProCamera2DTransitionsFX.Instance.TransitionExit();
            panelLoading.SetActive(true);
            AdsControler.adsInstance.ShowAdsUnity(3);
            StartCoroutine(WaitLoadScene());
            LoadScene("levelpogo");
        });
        btnTryWin.onClick.AddListener(delegate
        {
            Time.timeScale = 1;
            StartCoroutine(WaitLoadScene());
            // Retry reloads the current level, e.g. SendIdLevel 3 loads "kittypogo3".
            LoadScene("kittypogo" + LevelManagerPogo.SendIdLevel);
        });
        btnTryOver.onClick.AddListener(delegate
        {
            Time.timeScale = 1;
            StartCoroutine(WaitLoadScene());
            LoadScene("kittypogo" + LevelManagerPogo.SendIdLevel);
        });
        btnNext.onClick.AddListener(delegate
        {
            Time.timeScale = 1;
            ProCamera2DTransitionsFX.Instance.TransitionExit();
            panelLoading.SetActive(true);
            LoadNextLevel();
        });
        btnContinue.onClick.AddListener(delegate
        {
            ShowHidePanelPause(false);
            Time.timeScale = 1;
        });

        // Pause shows the panel, may show an ad and freezes time; btnContinue hides the panel and
        // restores 1.
        btnPause.onClick.AddListener(delegate
        {
            ShowHidePanelPause(true);
            AdsControler.adsInstance.ShowAdsUnity(3);
            Time.timeScale = 0;
        });
        btnRate.onClick.AddListener(delegate
        {
            // The market scheme opens the store page for this app's own identifier.
            Application.OpenURL("market://details?id=" + Application.identifier);
        });
        btnLeader.onClick.AddListener(delegate
        {
            panelLeaderBoard.SetActive(true);
            GetAllLeaderBoard();
            // The game is frozen while the leaderboard is open. Closing it through btnCloseLeader
            // hides the panel and removes the rows.
            Time.timeScale = 0;
        });
        btnCloseLeader.onClick.AddListener(delegate
        {
            CloseLeaderBoard();
            Time.timeScale = 1;
        });
        AdsControler.adsInstance.HideApplovinBanner();
    }


    /// <summary>
    /// Increments the shared level number before loading, so level 3 moves on to "kittypogo4"; a
    /// scene of that name has to be in the build.
    /// </summary>
    public void LoadNextLevel()
    {
        StartCoroutine(WaitLoadScene());
        LevelManagerPogo.SendIdLevel += 1;
        UnityEngine.SceneManagement.SceneManager.LoadScene("kittypogo" + LevelManagerPogo.SendIdLevel);
    }
    public void LoadScene(string scene)
    {
        UnityEngine.SceneManagement.SceneManager.LoadScene(scene);
    }
    IEnumerator WaitLoadScene()
    {
        yield return new WaitForSeconds(0.5f);
    }
    #region PanelWin
    /// <summary>
    /// These panel toggles are called by other scripts; for example, HeadPogo opens the over panel
    /// after a death.
    /// </summary>
    public void ShowHidePanelWin(bool isShow)
    {
        panelWin.SetActive(isShow);
    }
    #endregion
    #region PanelPause
    public void ShowHidePanelPause(bool isPause)
    {
        panelPause.SetActive(isPause);
    }
    #endregion
    #region PanelOver
    public void ShowHidePanelOver(bool isOver)
    {
        panelOver.SetActive(isOver);
    }
    #endregion


    public void GetAllLeaderBoard()
    {
        // Requests the first 50 entries of the pogo best-score statistic. OnGetLeaderBoard fills
        // the rows later, and on failure only an error is logged.
        PlayFabClientAPI.GetLeaderboard(new GetLeaderboardRequest
        {
            StartPosition = 0,
            StatisticName = "HightScorePogo",
            MaxResultsCount = 50,
        }, OnGetLeaderBoard, OnErrorLeaderBoard);
        panelLeaderBoard.SetActive(true);
    }

    void OnGetLeaderBoard(GetLeaderboardResult result)
    {

        // Appends rows. CloseLeaderBoard, which btnCloseLeader calls, clears them.
        foreach (PlayerLeaderboardEntry i in result.Leaderboard)
        {
            GameObject listing = Instantiate(listingObj, Content);
            listing.GetComponent<LeaderBoardListing>().txtName.text = i.DisplayName;
            listing.GetComponent<LeaderBoardListing>().txtScore.text = i.StatValue.ToString();
            // Positions are zero-based, so entry 0 shows as rank 1 with Top1. Entries 1 and 2 use
            // Top2 and Top3, and the rest use TopOther.
            listing.GetComponent<LeaderBoardListing>().txtStt.text = (i.Position + 1).ToString();
            if (i.Position == 0)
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
        // Destroys rows from the last child down, so the next fetch starts on an empty list.
        for (int i = Content.childCount - 1; i >= 0; i--)
        {
            Destroy(Content.GetChild(i).gameObject);
        }
    }
}
