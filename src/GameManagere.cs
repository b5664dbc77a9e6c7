/*
 * Runs a tile-matching board game in one scene: it fills a grid with tiles of paired kinds inside
 * an empty border, and removes two tiles of the same kind when a path with at most two bends joins
 * them through empty cells. Update counts down the timer and handles clicks. A successful match
 * draws the path collected in Points, clears both grid cells, then MoveMap slides the remaining
 * tiles as MoveType selects. CheckWin then either ends the level or reshuffles with RandomMap
 * until a pair is playable. Items and Points are the shared state the path checks read and write,
 * and PlayerPrefs keeps the counters, sound setting and a saved board for LoadData.
 */
using DG.Tweening;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Com.LuisPedroFonseca.ProCamera2D;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.Text;
using UnityEngine.Advertisements;
using UnityEngine.EventSystems;

public class GameManagere : MonoBehaviour
{
    /// <summary>
    /// Set to this component in Awake, so other scripts reach the running board through it.
    /// </summary>
    public static GameManagere Ins;


    /// <summary>
    /// Overwritten by SetMapInfor with 14 rows and 8 columns, border included; the playable inner
    /// area is then 12 by 6, or 72 tiles.
    /// </summary>
    public int NumRow = 8;
    public int NumColl = 8;

    /// <summary>
    /// Shuffle allowance spent by ButtonSwapClick; Start replaces the default 8 with the stored
    /// "live" value unless that value reads 0.
    /// </summary>
    private int live = 8;
    /// <summary>
    /// Hint allowance spent by ButtonSearchClick, loaded from "star" in the same way as live.
    /// </summary>
    private int star = 8;

    public Transform Contain;
    public Text LevelView;
    public GameObject ItemPrefab;
    public GameObject LinePrefab;
    public GameObject CharacterPrefab;
    public GameObject FlagPrefab;
    public GameObject LightPrefab;
    public List<CharaterSprites> SpriteCharaters;
    /// <summary>
    /// Grid indexed [row, col]; null marks an empty cell. CreateNewGame leaves the outer ring null,
    /// so paths can run around the edge of the filled area.
    /// </summary>
    public Item[,] Items;
    public Transform Trans;
    /// <summary>
    /// Offset subtracted from grid coordinates to place tiles: x = col * _itemSizeX - _center.x and
    /// y = -row * _itemSizeY - _center.y. For 14 by 8 in CreateNewGame, _center is (3.6375,
    /// -6.0625), so cell (1,1) sits at (-2.6675, 5.0925).
    /// </summary>
    public Vector3 _center;
    private Vector2 _tempPos;
    private Vector2 _mousePos;
    public float _itemSizeX;
    public float _itemSizeY;

    /// <summary>
    /// SelectedItem1 holds the first pick until a second click. SelectedItem is the tile clicked
    /// this frame, and SelectedItem2 is set only while a match is tried.
    /// </summary>
    public Item SelectedItem1;
    public Item SelectedItem2;
    public Item SelectedItem;
    /// <summary>
    /// Written only by CheckCanEat, and always as a pair, when it finds a playable match; a search
    /// that finds none leaves them as they were.
    /// </summary>
    public Item Hint1;
    public Item Hint2;

    /// <summary>
    /// Tiles still on the board; each match subtracts 2, and CheckWin declares the win at zero or
    /// below.
    /// </summary>
    public int NumItem;
    /// <summary>
    /// Level % 9, so level 0 gives 0 and no sliding, while level 3 gives 3 and runs DonMap3 after
    /// each match.
    /// </summary>
    public int MoveType;

    public int Level;
    private float _maxTime;
    private float _curTime;
    public bool IsPlaying;
    public Image TimeProgess;

    /// <summary>
    /// Reset to 3 by CreateNewGame(true) and topped up by Bonus; LoadData fills them from the saved
    /// star and live values.
    /// </summary>
    public int NumSearch;
    public int NumRandom;

    public Text SearchView;
    public Text RandomeView;

    /// <summary>
    /// Path corners written by the Check methods when draw is true, then read by CreateLine to draw
    /// one segment per consecutive pair.
    /// </summary>
    public List<Point> Points;

    /// <summary>
    /// Lets only one RandomMap pass move tiles at a time; a call made while it is set just waits
    /// and rechecks.
    /// </summary>
    private bool _isSwaping;

    public GameObject PanelBGWin;
    public Slider TimeBar;
    /// <summary>
    /// Remaining seconds, reduced by scaled delta time each frame, so setting timeScale to 0
    /// freezes it.
    /// </summary>
    private float CountTime;

    public int score;
    public Text labelScore;
    public static bool checkPause = false;

    public Animator anim;
    public GameObject panelOverGame;
    public GameObject panelLoading;
    public Text scoreOverGame;
    /// <summary>
    /// Set by CheckWin when the board is empty and cleared by BtnNextGame; while set, the game-over
    /// panel is not shown.
    /// </summary>
    private bool isWin;
    public Text lbLive;
    public Text lbStar;
    public GameObject panelAddTime;
    public Text levelView;
    public Text timeValue;
    public Text lbTimCount;
    public Text lbnoteAds;
    public GameObject[] iconLive;
    public GameObject paneleEndNote;
    public AudioSource scSound;
    public AudioSource adMusic;
    public AudioClip clipClick;
    public AudioClip clipFalse;
    public AudioClip clipGood;
    public AudioClip clipWin;
    public AudioClip clipNomove;
    public GameObject panelPausegame;
    public GameObject panelQUit;
    private Vector2 _tempPosMove;
    private Item _tempLoai;
    /// <summary>
    /// Row and column of the last cell chosen by GetRandomItem.
    /// </summary>
    private int r, c;
    /// <summary>
    /// Awake runs before Start, so the panels are hidden, Ins is set and the sprites are loaded
    /// before Start builds the board. The tile sizes set here are what CreateNewGame and LoadData
    /// use to place tiles.
    /// </summary>
    void Awake()
    {
        Time.timeScale = 1;
        PanelBGWin.SetActive(false);
        panelOverGame.SetActive(false);
        panelAddTime.SetActive(false);
        paneleEndNote.SetActive(false);
        panelPausegame.SetActive(false);
        panelQUit.SetActive(false);
        Ins = this;
        Trans = transform;
        LoadCharaters();
        _itemSizeX = 0.97f;  
        _itemSizeY = 0.97f;
    }
    void Start()
    {
        // "Soundgame" at 0 means sound on, which is also what GetInt returns when the key was
        // never stored; every sound call in this class uses the same test.
        if (PlayerPrefs.GetInt("Soundgame") == 0)
        {
            adMusic.playOnAwake = true;
            adMusic.Play();
        }
        // Replaces any Slider set in the inspector with whichever active Slider Unity finds first
        // in the scene.
        TimeBar = FindObjectOfType<Slider>();
        lbLive.text = live.ToString();
        lbStar.text = star.ToString();
        if (PlayerPrefs.GetInt("star") != 0)
        {
            star = PlayerPrefs.GetInt("star");
            lbStar.text = star + "";
        }
        if (PlayerPrefs.GetInt("live") != 0)
        {
            live = PlayerPrefs.GetInt("live");
            lbLive.text = live + "";
        }
        // When SentIdConnect is 1, a board is built and then LoadData recycles it, rebuilding the
        // grid, timer and counters from the stored matrix; otherwise a fresh board starts with
        // both counters at 3.
        if(CatalogControler.SentIdConnect == 1)
        {
            CreateNewGame(false);
            LoadData();
        }else
        {
            CreateNewGame(true);
        }
        Time.timeScale = 1;
        AdsControler.adsInstance.HideApplovinBanner();
    }
    void Update()
    {
        // timeScale goes back to 1 first because WaitLoadScene waits in scaled time, and from a
        // paused game the scene change would never happen.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Time.timeScale = 1f;
            ProCamera2DTransitionsFX.Instance.TransitionExit();
            panelLoading.SetActive(true);
            StartCoroutine(WaitLoadScene());
        }
        CountTime -= Time.deltaTime;
        TimeBar.value = CountTime;
        lbTimCount.text = CountTime.ToString("00");
        // Once the bar reaches zero on a board that is not cleared, the game-over panel and its
        // score are set again on every frame after that.
        if (TimeBar.value <= 0)
        {
            if (!isWin)
            {
                panelOverGame.SetActive(true);
                anim.Play("PanelOverGame");
                scoreOverGame.text = "Score: " + score;
            }
        }
        // Clicks over UI elements are ignored, so button presses never select a tile underneath.
        // A paused game (timeScale 0) stays paused until its panel's button resumes it.
        if (IsPlaying && Time.timeScale > 0 && !EventSystem.current.IsPointerOverGameObject())
        {
            Time.timeScale = 1;

            if (Input.GetMouseButtonDown(0))
            {
                _mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                // A zero-direction raycast returns whichever collider overlaps the clicked point;
                // only colliders tagged "Player" count as tiles.
                RaycastHit2D hit = Physics2D.Raycast(_mousePos, Vector2.zero);


                if (hit.collider != null && hit.collider.tag == "Player")
                {
                    // Any tile click clears the highlighted hint pair before the selection
                    // changes.
                    RemoveHint();
                    SelectedItem = hit.collider.GetComponent<Item>();
                    // The first click selects a tile. Clicking it again deselects it, a second
                    // tile of the same Loai tries a match, and a tile of another Loai takes over
                    // as the selection.
                    if (SelectedItem1 == null)
                    {
                        SelectedItem1 = SelectedItem;
                        SelectedItem1.Select();
                        if (PlayerPrefs.GetInt("Soundgame") == 0)
                        {
                            scSound.PlayOneShot(clipClick);
                        }
                    }
                    else
                    {
                        if (SelectedItem == SelectedItem1)
                        {
                            SelectedItem1.Deselect();
                            SelectedItem1 = null;
                            if (PlayerPrefs.GetInt("Soundgame") == 0)
                            {
                                scSound.PlayOneShot(clipClick);
                            }
                        }
                        else if (SelectedItem.Loai == SelectedItem1.Loai)
                        {
                            SelectedItem2 = SelectedItem;
                            SelectedItem1.Deselect();
                            SelectedItem2.Deselect();

                            // draw is true so a successful check leaves the path in Points for
                            // CreateLine; each matched pair adds 10 to the score.
                            if (CheckTwoPoint(SelectedItem1.P, SelectedItem2.P, true))
                            {
                                score += 10;
                                labelScore.text = score + "";
                                NumItem -= 2;
                                CreateLine();

                                SelectedItem1.EatItem();
                                SelectedItem2.EatItem();
                                // Both cells must be null before MoveMap starts, because the
                                // sliding passes look for null cells to fill.
                                Items[SelectedItem1.P.Row, SelectedItem1.P.Col] = null;
                                Items[SelectedItem2.P.Row, SelectedItem2.P.Col] = null;

                                StartCoroutine(MoveMap());
                                if (PlayerPrefs.GetInt("Soundgame") == 0)
                                {
                                    scSound.PlayOneShot(clipClick);
                                    scSound.PlayOneShot(clipGood);
                                }
                            }
                            else
                            {
                                if (PlayerPrefs.GetInt("Soundgame") == 0)
                                {
                                    scSound.PlayOneShot(clipFalse);
                                }
                            }

                            // The selection is cleared whether or not the match worked, so a
                            // failed same-kind attempt needs two new clicks.
                            SelectedItem1 = null;
                            SelectedItem2 = null;
                            SelectedItem = null;
                        }
                        else
                        {
                            if (PlayerPrefs.GetInt("Soundgame") == 0)
                            {
                                scSound.PlayOneShot(clipClick);
                                scSound.PlayOneShot(clipFalse);
                            }
                            SelectedItem1.Deselect();
                            SelectedItem1 = SelectedItem;
                            SelectedItem1.Select();
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Loads every sprite under the Resources folder "img/icon". The first half of the array gives
    /// two Bay frames per character, and the second half, at the same index plus half the length,
    /// gives three LiecMat frames with the last one repeated. With 40 sprites, i runs 0, 2 … 18 for
    /// 10 characters, and character 0 uses sprites 0, 1, 20, 21 and 21.
    /// </summary>
    public void LoadCharaters()
    {
        Time.timeScale = 1;
        //Lay danh sach cac Sprite
        Sprite[] sprites = Resources.LoadAll<Sprite>("img/icon");
        //Gan moi 1 cap sprite theo trinh tu~ trong mang vao 1 characters
        for (int i = 0; i < sprites.Length / 2; i += 2)
        {
            SpriteCharaters.Add(new CharaterSprites()
            {
                Bay = new List<Sprite>() { sprites[i], sprites[i + 1] },
                LiecMat = new List<Sprite>() { sprites[i + sprites.Length / 2], sprites[i + 1 + sprites.Length / 2], sprites[i + 1 + sprites.Length / 2] }
            });
        }
    }

    /// <summary>
    /// SetMapInfor must run before Items is allocated because it sets NumRow and NumColl. The kind
    /// quotas are made so the random draws fill every inner cell exactly once. For 72 inner cells
    /// there are 18 kinds of 4 tiles; for 70 cells there would be 17 kinds, and kinds 0 and 1 would
    /// get a fifth tile. CheckWin at the end starts a shuffle if the dealt board has no playable
    /// pair.
    /// </summary>
    public void CreateNewGame(bool reset = false)
    {
        Time.timeScale = 1;
        Contain.gameObject.SetActive(true);
        if (reset)
        {
            NumSearch = 3;
            NumRandom = 3;
        }
        levelView.text = "LV " + (Level + 1);
        MoveType = Level % 9;
        _curTime = 0;
        SetMapInfor();
        IsPlaying = true;

        RecycleAllItem();
        Items = new Item[NumRow, NumColl];
        _center.x = (NumColl - 0.5f) * _itemSizeX / 2;
        _center.y = -(NumRow - 1.5f) * _itemSizeY / 2;

        //Tao List phan tu
        int numNotNull = (NumRow - 2) * (NumColl - 2);
        int numLoai = numNotNull / 4;
        int[] loai = new int[numLoai];
        for (int i = 0; i < numLoai; i++)
        {
            loai[i] = 4;
        }
        for (int i = 0; i < numNotNull - numLoai * 4; i++)
        {
            loai[i]++;
        }

        //Dam bao cac cot dau tien luon la null
        for (int i = 0; i < NumColl; i++)
        {
            Items[0, i] = null;
            Items[NumRow - 1, i] = null;

        }
        for (int i = 1; i < NumRow - 1; i++)
        {
            Items[i, 0] = null;
            Items[i, NumColl - 1] = null;
        }

        //Tao cac hinh anh vao trong mang 2 chieu
        for (int i = 1; i < NumRow - 1; i++)
        {

            for (int j = 1; j < NumColl - 1; j++)
            {
                Item item = ObjectPoolExtensions.Spawn(ItemPrefab, Contain).GetComponent<Item>();
                Items[i, j] = item;
                item.P.Row = i;
                item.P.Col = j;
                _tempPos.x = _itemSizeX * j - _center.x;
                _tempPos.y = -_itemSizeY * i - _center.y;
                item.transform.position = _tempPos;   

                int loaicon;
                do
                {
                    // Redraws until it hits a kind with quota left; the total quota equals the
                    // cells still to fill, so a kind is always available.
                    loaicon = Random.Range(0, numLoai);
                } while (loai[loaicon] == 0);

                loai[loaicon]--;
                item.InitItem(loaicon);
            }
        }
        NumItem = (NumRow - 2) * (NumColl - 2);

        CheckWin();

    }

    private void RecycleAllItem()
    {
        // The count is read once because each detach shortens the child list, which is also why
        // child 0 is taken every time.
        int count = Contain.childCount;
        for (int i = 0; i < count; i++)
        {
            Transform tf = Contain.GetChild(0);
            tf.SetParent(null);
            tf.Recycle();
        }
    }

    private void RemoveHint()
    {
        // Only Hint1 is tested because CheckCanEat always sets both hints together.
        if (Hint1 == null) return;
        Hint1.Deselect();
        Hint2.Deselect();
        Hint1 = null;
        Hint2 = null;
    }

    
    /// <summary>
    /// True when every cell strictly between the two columns in this row is empty. The end cells
    /// are not checked, so the two tiles themselves never block, and adjacent columns pass at once
    /// because the loop is empty.
    /// </summary>
    public bool CheckHorizontal(int col1, int col2, int row, bool draw)
    {
        int minC = Mathf.Min(col1, col2);
        int maxC = Mathf.Max(col1, col2);
        for (int i = minC + 1; i < maxC; i++)
        {
            if (Items[row, i] != null)
            {
                return false;
            }
        }
        if (draw)
        {
            Points.Add(new Point(row, col1));
            Points.Add(new Point(row, col2));
        }
        return true;
    }

    /// <summary>
    /// Same rule as CheckHorizontal, applied down one column between two rows.
    /// </summary>
    public bool CheckVertical(int row1, int row2, int coll, bool draw)
    {
        int minR = Mathf.Min(row1, row2);
        int maxR = Mathf.Max(row1, row2);
        for (int i = minR + 1; i < maxR; i++)
        {
            if (Items[i, coll] != null)
            {
                return false;
            }
        }
        if (draw)
        {
            Points.Add(new Point(row1, coll));
            Points.Add(new Point(row2, coll));
        }
        return true;
    }

    /// <summary>
    /// Tests the two one-bend paths through the corners (p1.Row, p2.Col) and (p2.Row, p1.Col); the
    /// corner cell itself must be empty. For p1 = (2,1) and p2 = (5,4), the corners are (2,4) and
    /// (5,1). It returns 1 with three points drawn, or -1.
    /// </summary>
    public int CheckRect(Point p1, Point p2, bool draw)
    {
        //p1 nam ngang voi point 3 va point 3 nam doc voi p2

        if (Items[p1.Row, p2.Col] == null && CheckHorizontal(p1.Col, p2.Col, p1.Row, false) 
                                          && CheckVertical(p1.Row, p2.Row, p2.Col, false))
        {
            if (draw)
            {
                Points.Add(new Point(p1.Row, p1.Col));
                Points.Add(new Point(p1.Row, p2.Col));
                Points.Add(new Point(p2.Row, p2.Col));
            }
            return 1;
        }

        //Point 3 Nam doc voi p1 va Point 3 nam ngang voi p2
        if (Items[p2.Row, p1.Col] == null && CheckVertical(p1.Row, p2.Row, p1.Col, false)
                                          && CheckHorizontal(p1.Col, p2.Col, p2.Row, false))
        {
            if (draw)
            {
                Points.Add(new Point(p1.Row, p1.Col));
                Points.Add(new Point(p2.Row, p1.Col));
                Points.Add(new Point(p2.Row, p2.Col));
            }
            return 1;
        }
        return -1;
    }

    /// <summary>
    /// Finds two-bend paths by walking outward from p1 in each of the four directions, stopping at
    /// the first occupied cell. Each empty cell passed is tried as a first corner, with CheckRect
    /// looking for a one-bend path from it to p2. The walks reach index 0 and NumColl-1 or
    /// NumRow-1, so routes through the empty border are found. On success p1 is put before
    /// CheckRect's three points, giving four.
    /// </summary>
    public int CheckThree(Point p1, Point p2, bool draw)
    {
        //Tim Point 3 nam ngang voi p1
        for (int i = p1.Col - 1; i >= 0; i--)
        {
            if (Items[p1.Row, i] != null) break;
            if (CheckHorizontal(p1.Col, i, p1.Row, false) && CheckRect(new Point(p1.Row, i), p2, draw) != -1)
            {
                if (draw)
                {
                    Points.Insert(0, new Point(p1.Row, p1.Col));
                }
                return 1;
            }
        }
        for (int i = p1.Col + 1; i < NumColl; i++)
        {
            if (Items[p1.Row, i] != null) break;
            if (CheckHorizontal(p1.Col, i, p1.Row, false) && CheckRect(new Point(p1.Row, i), p2, draw) != -1)
            {
                if (draw)
                {
                    Points.Insert(0, new Point(p1.Row, p1.Col));
                }
                return 1;
            }

        }
        //Tim point 3 nam doc voi p1
        for (int i = p1.Row - 1; i >= 0; i--)
        {
            if (Items[i, p1.Col] != null) break;
            if (CheckVertical(p1.Row, i, p1.Col, false) && CheckRect(new Point(i, p1.Col), p2, draw) != -1)
            {
                if (draw)
                {
                    Points.Insert(0, new Point(p1.Row, p1.Col));
                }
                return 1;
            }

        }
        for (int i = p1.Row + 1; i < NumRow; i++)
        {
            if (Items[i, p1.Col] != null) break;
            if (CheckVertical(p1.Row, i, p1.Col, false) && CheckRect(new Point(i, p1.Col), p2, draw) != -1)
            {
                if (draw)
                {
                    Points.Insert(0, new Point(p1.Row, p1.Col));
                }
                return 1;
            }

        }
        return -1;
    }

    /// <summary>
    /// Tries a straight line, then one bend, then two, and returns on the first success. Points is
    /// cleared before each try so only the winning path's corners remain, and the drawn line is the
    /// simplest path found.
    /// </summary>
    public bool CheckTwoPoint(Point p1, Point p2, bool draw)
    {
        Points.Clear();
        if (p1.Row == p2.Row && CheckHorizontal(p1.Col, p2.Col, p1.Row, draw)) { return true; }
        Points.Clear();
        if (p1.Col == p2.Col && CheckVertical(p1.Row, p2.Row, p1.Col, draw)) { return true; }
        Points.Clear();
        if (CheckRect(p1, p2, draw) == 1) { return true; }
        Points.Clear();
        if (CheckThree(p1, p2, draw) == 1) { return true; }
        return false;
    }

    /// <summary>
    /// Looks for any two tiles of the same Loai that CheckTwoPoint can join, stopping at the first
    /// such pair and storing it in Hint1 and Hint2. The k &gt; i || l &gt; j test keeps a tile from
    /// being paired with itself. It also sets timeScale back to 1, so any caller resumes a paused
    /// game.
    /// </summary>
    public bool CheckCanEat()
    {
        Time.timeScale = 1;

        for (int i = 1; i < NumRow - 1; i++)
        {
            for (int j = 1; j < NumColl - 1; j++)
            {
                if (Items[i, j] != null)
                {
                    for (int k = 1; k < NumRow - 1; k++)
                    {
                        for (int l = 0; l < NumColl - 1; l++)
                        {
                            if (k > i || l > j)
                            {
                                if (Items[k, l] != null)
                                {
                                    if (Items[i, j].Loai == Items[k, l].Loai && CheckTwoPoint(Items[i, j].P, Items[k, l].P, false))
                                    {
                                        Hint1 = Items[i, j];
                                        Hint2 = Items[k, l];
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }

            }
        }
        return false;
      

    }

    private void CheckWin()
    {
        // An empty board wins: time freezes one second later through waitWin. A board with tiles
        // but no playable pair is reshuffled instead.
        if (NumItem <= 0)
        {
            isWin = true;
            IsPlaying = false;
            if (PlayerPrefs.GetInt("Soundgame") == 0)
            {
                scSound.PlayOneShot(clipWin);
            }
            PanelBGWin.SetActive(true);
            panelOverGame.SetActive(false);
            Debug.Log("numItem = " + NumItem);
            StartCoroutine(waitWin());
        }
        else if (!CheckCanEat())
        {
            StartCoroutine(RandomMap());
        }
    }

    IEnumerator waitWin()
    {
        // WaitForSeconds counts scaled time, so this wait ends only while the game runs at
        // timeScale 1; after it, timeScale 0 stops the countdown and the clicks.
        yield return new WaitForSeconds(1f);
        Time.timeScale = 0;
    }
    private void SetMapInfor()
    {
        if (Level == 0)
        {
            Time.timeScale = 1; 
            CountTime = 220;
            timeValue.text =" / "+ CountTime.ToString() ;
            TimeBar.maxValue = CountTime;
            NumRow = 14;
            NumColl = 8;
        }
        else
        {
            Time.timeScale = 1;
            // Random.Range with int bounds excludes the upper one, so later levels get between 120
            // and 169 seconds, against 220 for the first level.
            CountTime = Random.Range(120, 170);
            timeValue.text = " / " + CountTime.ToString();
            TimeBar.maxValue = CountTime;
            NumRow = 14;
            NumColl = 8;
        }
    }

    /// <summary>
    /// Swaps the grid slots and positions at once, then tweens both tiles over 0.2 seconds.
    /// IsMoving stays true until each tween ends, which keeps RandomMap from picking them again.
    /// _tempPosMove keeps item1's start position as item2's target.
    /// </summary>
    private void SwapTwoItem(Item item1, Item item2)
    {
        Items[item1.P.Row, item1.P.Col] = item2;
        Items[item2.P.Row, item2.P.Col] = item1;
        Point pTemp = item1.P;
        item1.P = item2.P;
        item2.P = pTemp;
        item1.IsMoving = true;
        item2.IsMoving = true;
        _tempPosMove = item1.transform.position;
        item1.transform.DOMove(item2.transform.position, 0.2f).OnComplete(() =>
        {
            item1.IsMoving = false;
        });
        item2.transform.DOMove(_tempPosMove, 0.2f).OnComplete(() =>
        {
            item2.IsMoving = false;
        });
    }

    /// <summary>
    /// Moves the tile at (r2,c2) into the empty cell (r1,c1) in the grid at once, with a 0.5-second
    /// tween to the new position using the same formula as placement. MoveMap waits 0.51 seconds
    /// for these tweens to end.
    /// </summary>
    private void SwapNull(int r1, int c1, int r2, int c2)
    {
        Items[r1, c1] = Items[r2, c2];
        Items[r1, c1].transform.DOMove((new Vector3(c1 * _itemSizeX, -r1 * _itemSizeY) - _center), 0.5f);
        Items[r1, c1].P.Row = r1;
        Items[r1, c1].P.Col = c1;
        Items[r2, c2] = null;
    }
    /// <summary>
    /// Swaps every tile that is not already moving with a random tile that is not moving. Tiles
    /// swapped earlier in the pass are marked moving and are skipped later. After 0.3 seconds,
    /// enough for the 0.2-second tweens, it checks again and starts another shuffle if no pair is
    /// playable.
    /// </summary>
    IEnumerator RandomMap()
    {
        Time.timeScale = 1;
        if (_isSwaping == false)
        {
            _isSwaping = true;
            for (int i = 1; i < NumRow - 1; i++)
            {
                for (int j = 1; j < NumColl - 1; j++)
                {
                    if (Items[i, j] != null)
                    {
                        if (Items[i, j].IsMoving == false)
                        {
                            int R, C;
                            do
                            {
                                R = Random.Range(1, NumRow - 1);
                                C = Random.Range(1, NumColl - 1);
                            } while (Items[R, C] == null || Items[R, C] != null && Items[R, C].IsMoving);
                            SwapTwoItem(Items[i, j], Items[R, C]);
                        }
                    }
                }
            }
        }
        yield return new WaitForSeconds(0.3f);
        _isSwaping = false;
        if (!CheckCanEat())
        {          
            StartCoroutine(RandomMap());
        }

        //Co the danh duoc khong
        //neu van khong danh duoc
        //Lap lai
    }
    /// <summary>
    /// Slides each row left: every empty inner cell takes the nearest tile to its right. In columns
    /// 1 to 4, a row of empty, A, empty, B ends as A, B, empty, empty. The last inner column has
    /// nothing to its right, so j stops before it.
    /// </summary>
    private void DonMap1()
    {
        for (int i = 1; i < NumRow - 1; i++)
        {
            for (int j = 1; j < NumColl - 2; j++)
            {
                if (Items[i, j] == null)
                {
                    for (int k = j + 1; k < NumColl - 1; k++)
                    {
                        if (Items[i, k] != null)
                        {
                            SwapNull(i, j, i, k);
                            break;
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Mirror of DonMap1: each row packs toward the right edge, column NumColl-2.
    /// </summary>
    private void DonMap2()
    {
        for (int i = 1; i < NumRow - 1; i++)
        {
            for (int j = NumColl - 2; j > 1; j--)
            {
                if (Items[i, j] == null)
                {
                    for (int k = j - 1; k >= 1; k--)
                    {
                        if (Items[i, k] != null)
                        {
                            SwapNull(i, j, i, k);
                            break;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Packs each column toward row NumRow-2, which is lowest on screen since y falls as the row
    /// rises; each empty cell pulls the nearest tile above it.
    /// </summary>
    private void DonMap3()
    {
        for (int i = 1; i < NumColl - 1; i++)
        {
            for (int j = NumRow - 2; j > 1; j--)
            {
                if (Items[j, i] == null)
                {
                    for (int k = j - 1; k >= 1; k--)
                    {
                        if (Items[k, i] != null)
                        {
                            SwapNull(j, i, k, i);
                            break;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Packs each column toward row 1, the top, pulling the nearest tile from below.
    /// </summary>
    private void DonMap4()
    {
        for (int i = 1; i < NumColl - 1; i++)
        {
            for (int j = 1; j < NumRow - 2; j++)
            {
                if (Items[j, i] == null)
                {
                    for (int k = j + 1; k < NumRow - 1; k++)
                    {
                        if (Items[k, i] != null)
                        {
                            SwapNull(j, i, k, i);
                            break;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Splits each row at column NumColl/2. With 8 columns, tiles in columns 1 to 3 pack left
    /// toward column 1, and columns 4 to 6 pack right toward column 6.
    /// </summary>
    private void DonMap5()
    {
        for (int i = 1; i < NumRow - 1; i++)
        {
            for (int j = 1; j < NumColl / 2; j++)
            {
                if (Items[i, j] == null)
                {
                    for (int k = j + 1; k < NumColl / 2; k++)
                    {
                        if (Items[i, k] != null)
                        {
                            SwapNull(i, j, i, k);
                            break;
                        }
                    }
                }
            }
            for (int j = NumColl - 2; j > NumColl / 2; j--)
            {
                if (Items[i, j] == null)
                {
                    for (int k = j - 1; k >= NumColl / 2; k--)
                    {
                        if (Items[i, k] != null)
                        {
                            SwapNull(i, j, i, k);
                            break;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Splits each column at row NumRow/2. With 14 rows, rows 7 to 12 pack down toward row 12 and
    /// rows 1 to 6 pack up toward row 1.
    /// </summary>
    private void DonMap6()
    {
        for (int i = 1; i < NumColl - 1; i++)
        {
            for (int j = NumRow - 2; j > NumRow / 2; j--)
            {
                if (Items[j, i] == null)
                {
                    for (int k = j - 1; k >= NumRow / 2; k--)
                    {
                        if (Items[k, i] != null)
                        {
                            SwapNull(j, i, k, i);
                            break;
                        }
                    }
                }
            }
            for (int j = 1; j < NumRow / 2; j++)
            {
                if (Items[j, i] == null)
                {
                    for (int k = j + 1; k < NumRow / 2; k++)
                    {
                        if (Items[k, i] != null)
                        {
                            SwapNull(j, i, k, i);
                            break;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Gathers each row toward column NumColl/2 (4 with 8 columns): tiles on the right slide left
    /// first, then tiles on the left slide right, filling column 4 if it is still empty.
    /// </summary>
    private void DonMap7()
    {
        for (int i = 1; i < NumRow - 1; i++)
        {
            for (int j = NumColl / 2; j < NumColl - 2; j++)
            {
                if (Items[i, j] == null)
                {
                    for (int k = j + 1; k < NumColl - 1; k++)
                    {
                        if (Items[i, k] != null)
                        {
                            SwapNull(i, j, i, k);
                            break;
                        }
                    }
                }
            }
            for (int j = NumColl / 2; j > 1; j--)
            {
                if (Items[i, j] == null)
                {
                    for (int k = j - 1; k >= 1; k--)
                    {
                        if (Items[i, k] != null)
                        {
                            SwapNull(i, j, i, k);
                            break;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Gathers each column toward row NumRow/2 (7 with 14 rows): tiles above slide down to it, then
    /// tiles below slide up.
    /// </summary>
    private void DonMap8()
    {
        for (int i = 1; i < NumColl - 1; i++)
        {
            for (int j = NumRow / 2; j > 1; j--)
            {
                if (Items[j, i] == null)
                {
                    for (int k = j - 1; k >= 1; k--)
                    {
                        if (Items[k, i] != null)
                        {
                            SwapNull(j, i, k, i);
                            break;
                        }
                    }
                }
            }
            for (int j = NumRow / 2; j < NumRow - 2; j++)
            {
                if (Items[j, i] == null)
                {
                    for (int k = j + 1; k < NumRow - 1; k++)
                    {
                        if (Items[k, i] != null)
                        {
                            SwapNull(j, i, k, i);
                            break;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// MoveType 0 matches no case, so no sliding happens. The 0.51-second wait outlasts the
    /// 0.5-second SwapNull tweens before CheckWin runs.
    /// </summary>
    public IEnumerator MoveMap()
    {
        switch (MoveType)
        {
            case 1: DonMap1(); break;
            case 2: DonMap2(); break;
            case 3: DonMap3(); break;
            case 4: DonMap4(); break;
            case 5: DonMap5(); break;
            case 6: DonMap6(); break;
            case 7: DonMap7(); break;
            case 8: DonMap8(); break;
        }
        yield return new WaitForSeconds(0.51f);
        CheckWin();
    }
    

    private void RandomLiecMat()
    {
        // The guard matters because GetRandomItem draws cells until it finds a tile and would
        // never stop on an empty board.
        if (NumItem > 0)
        {
            GetRandomItem().Charater.LiecMat();
        }
    }

    public void RandomFlash()
    {
        if (NumItem > 0)
        {
            GetRandomItem().FlashAni.Play(0);
        }
    }

    /// <summary>
    /// Draws random inner cells until one holds a tile, leaving the chosen cell in r and c.
    /// </summary>
    private Item GetRandomItem()
    {
        do
        {
            r = Random.Range(1, NumRow - 1);
            c = Random.Range(1, NumColl - 1);
        } while (Items[r, c] == null);
        return Items[r, c];
    }

    public void CreateLine()
    {
        // A two-bend path has four points and gives three lightning segments; each end uses the
        // same grid-to-world formula as tile placement.
        for (int i = 0; i < Points.Count - 1; i++)
        {
            ObjectPoolExtensions.Spawn(LightPrefab).GetComponent<MyLightning>().SetLine(3, new Vector3(Points[i].Col * _itemSizeX, -Points[i].Row * _itemSizeY) - _center,
                new Vector3(Points[i + 1].Col * _itemSizeX, -Points[i + 1].Row * _itemSizeY) - _center);
        }
    }


    public void BtnNextGame()
    {
        // A win less than a second ago must not stop time on the new level.
        StopAllCoroutines();
        // Level goes up before CreateNewGame so the level label and MoveType come from the new
        // level; counters are topped up without a reset.
        Level++;
        Bonus();
        CreateNewGame(false);
        PanelBGWin.SetActive(false);
        isWin = false;
        Time.timeScale = 1;
        AdsControler.adsInstance.ShowApplovinAds(1);

    }
    /// <summary>
    /// Adds at most one to each counter and caps both at 3.
    /// </summary>
    private void Bonus()
    {
        if (NumSearch < 3)
        {
            NumSearch++;
        }
        if (NumRandom < 3)
        {
            NumRandom++;
        }
    }

   
    /// <summary>
    /// Spends one star to highlight a playable pair, after clearing any current selection so the
    /// highlight stands alone. The new count is saved. At zero, time stops and the end note panel
    /// is shown, even when no star was spent.
    /// </summary>
    public void ButtonSearchClick()
    {
        if(star >0 )
        {
            if (SelectedItem1 != null)
            {
                SelectedItem1.Deselect();
                SelectedItem1 = null;
            }
            if (SelectedItem2 != null)
            {
                SelectedItem2.Deselect();
                SelectedItem2 = null;
            }
            CheckCanEat();
            if (Hint1 != null)
            {
                Hint1.Select();
                Hint2.Select();
            }
            star--;
        }
        lbStar.text = star.ToString();
        PlayerPrefs.SetInt("star", star);
        if (star <= 0)
        {
            Time.timeScale = 0;
            paneleEndNote.SetActive(true);
        }else
        {
            Time.timeScale = 1;
        }
      
    }

    /// <summary>
    /// Spends one live to start a shuffle, lowers NumRandom too and saves live; at zero, time stops
    /// and the end note panel opens.
    /// </summary>
    public void ButtonSwapClick()
    {
        if(live > 0)
        {
            StartCoroutine(RandomMap());
            NumRandom--;
            live--;
        }
        lbLive.text = live.ToString();
        PlayerPrefs.SetInt("live", live);
        if (live <= 0)
        {
            Time.timeScale = 0;
            paneleEndNote.SetActive(true);
        }
        else
        {
            Time.timeScale = 1;
        }
    }

    /// <summary>
    /// Pauses and shows the add-time panel; btnCLosePanelTime resumes.
    /// </summary>
    public void btnMenu()
    {
        Time.timeScale = 0f;
        panelAddTime.SetActive(true);
    }
    public void buttonMenu()
    {
        panelQUit.SetActive(true);
    }
    public void btnCancel()
    {
        panelQUit.SetActive(false);
    }
    /// <summary>
    /// Sets "sv" to 1 and saves the board before leaving. timeScale goes back to 1 so the scaled
    /// wait in WaitLoadScene can end.
    /// </summary>
    public void btnQUitGame()
    {
        PlayerPrefs.SetInt("sv", 1);
        SaveData();
        Time.timeScale = 1;
        ProCamera2DTransitionsFX.Instance.TransitionExit();
        AdsControler.adsInstance.ShowApplovinAds(1);
        panelLoading.SetActive(true);
        StartCoroutine(WaitLoadScene());
    }
    IEnumerator WaitLoadScene()
    {
        // The half-second delay lets the exit transition play before the "catalog" scene loads.
        yield return new WaitForSeconds(0.5f);
        SceneManager.LoadScene("catalog");
    }
    public void btnCLosePanelTime()
    {
        panelAddTime.SetActive(false);
        Time.timeScale = 1f;
    }
    public void btnClosePanelNoteAds()
    {
        paneleEndNote.SetActive(false);
        Time.timeScale = 1;
    }
    /// <summary>
    /// Restarts the same level with both counters reset to 3; SetMapInfor gives a new time limit.
    /// </summary>
    public void btnTry()
    {
        panelOverGame.SetActive(false);
        AdsControler.adsInstance.ShowApplovinAds(2);
        CreateNewGame(true);
    }
    public void btnPausegame()
    {
        panelPausegame.SetActive(true);
        AdsControler.adsInstance.ShowApplovinAds(2);
        // timeScale 0 stops the countdown and, through the Update check, all tile clicks until
        // btnContinue.
        Time.timeScale = 0;
    }
    public void btnContinue()
    {
        Time.timeScale = 1;
        panelPausegame.SetActive(false);
    }
    /// <summary>
    /// Callback given to Advertisement.Show. A finished ad grants either 2 stars or 2 lives, chosen
    /// from Random.Range(0, 2), which returns 0 or 1, and saves the new count. A skipped or failed
    /// ad only changes the note text.
    /// </summary>
    void HandleShowResult(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                Debug.Log("The ad was successfully shown.");
                int rate = Random.Range(0, 2);
                if (rate == 0)
                {
                    star += 2;
                    iconLive[0].SetActive(true);
                    iconLive[1].SetActive(false);
                    lbnoteAds.text = "Rewarded 2 Search Count!";
                    lbStar.text = star.ToString();
                    PlayerPrefs.SetInt("star", star);
                }
                else
                {
                    live += 2;
                    iconLive[0].SetActive(false);
                    iconLive[1].SetActive(true);
                    lbnoteAds.text = "Rewarded 2 Swap Count!";
                    lbLive.text = live.ToString();
                    PlayerPrefs.SetInt("live", live);
                }
                break;
            case ShowResult.Skipped:
                Debug.Log("The ad was skipped before reaching the end.");
                lbnoteAds.text = "You Are Skip Ads !";
                break;
            case ShowResult.Failed:
                Debug.LogError("The ad failed to be shown.");
                lbnoteAds.text = "No Ads This Time!";
                break;
        }
    }
    public void btnGetCoin()
    {

        // Nothing happens when the "rewardedVideo" placement is not ready.
        if (Advertisement.IsReady("rewardedVideo"))
        {
            panelAddTime.SetActive(true);
            paneleEndNote.SetActive(false);
            var options = new ShowOptions { resultCallback = HandleShowResult };
            Advertisement.Show("rewardedVideo", options);
        }
    }
    public void btnRateGame()
    {
        // Opens the store page for this app's identifier through the market URI scheme.
        Application.OpenURL("market://details?id=" + Application.identifier);
    }

    /// <summary>
    /// Stores the board size, score, level and timer, with star saved under "nSearch" and live
    /// under "nRandom". The matrix goes row by row over the whole grid, border included, one Loai
    /// per cell and -1 for empty, so 14 by 8 gives 112 values. Substring drops the trailing comma.
    /// </summary>
    public void SaveData()
    {
        PlayerPrefs.SetInt("nrow", NumRow);
        PlayerPrefs.SetInt("ncoll", NumColl);
        PlayerPrefs.SetInt("score", score);
        PlayerPrefs.SetInt("curLevel", Level);
        PlayerPrefs.SetFloat("timer", TimeBar.value);
        PlayerPrefs.SetFloat("countimer", CountTime);
        PlayerPrefs.SetInt("nSearch", star);
        PlayerPrefs.SetInt("nRandom", live);
        string s = "";
       
        for (int i = 0; i < NumRow; i++)
        {
            for (int j = 0; j < NumColl; j++)
            {
                if (Items[i, j] == null)
                {
                    s += "-1,";
                }
                else
                {
                    s += Items[i, j].Loai + ",";
                }
            }
        }
        s = s.Substring(0, s.Length - 1);
        PlayerPrefs.SetString("matrix", s);
    }
    public void LoadData()
    {
        NumItem = 0;
        NumRow = PlayerPrefs.GetInt("nrow");
        NumColl = PlayerPrefs.GetInt("ncoll");
        score = PlayerPrefs.GetInt("score");
        labelScore.text = score + "";
        TimeBar.value = PlayerPrefs.GetFloat("timer");
        // The current Level is the fallback when "curLevel" was never stored.
        Level = PlayerPrefs.GetInt("curLevel", Level);
        levelView.text = "LV " + (Level + 1);
        string[] matrixData = PlayerPrefs.GetString("matrix").Split(',');
        NumSearch = PlayerPrefs.GetInt("nSearch");
        NumRandom = PlayerPrefs.GetInt("nRandom");
        live = NumRandom;
        star = NumSearch;
        lbStar.text = star.ToString();
        lbLive.text = live.ToString();
        MoveType = Level % 9;
        // SetMapInfor resets NumRow, NumColl, CountTime and the bar maximum, so CountTime has to
        // be read back from "countimer" after it. The TimeBar.value set above is replaced from
        // CountTime on the next Update.
        SetMapInfor();
        CountTime = PlayerPrefs.GetFloat("countimer");
        IsPlaying = true;
       
        RecycleAllItem();
        Items = new Item[NumRow, NumColl];
        // Here _center is half the full grid span: 7 * 0.97 / 2 = 3.395 and -13 * 0.97 / 2 =
        // -6.305 for a 14 by 8 board.
        _center.x = (NumColl - 1) * _itemSizeX / 2;
        _center.y = -(NumRow - 1) * _itemSizeY / 2;
        for (int i = 0; i < NumRow; i++)
        {
            for (int j = 0; j < NumColl; j++)
            {
                // Maps the flat list back to cells row by row: with 8 columns, cell (2,3) reads
                // entry 2 * 8 + 3 = 19.
                if (matrixData[i * NumColl + j] == "-1")
                {
                    Items[i, j] = null;
                }
                else
                {
                   
                    // NumItem is counted from the restored tiles so CheckWin's count matches the
                    // loaded board.
                    NumItem++;
                    Item item = ObjectPoolExtensions.Spawn(ItemPrefab, Contain).GetComponent<Item>();
                    Items[i, j] = item;
                    item.P.Row = i;
                    item.P.Col = j;
                    _tempPos.x = _itemSizeX * j - _center.x;
                    _tempPos.y = -_itemSizeY * i - _center.y;
                    item.transform.position = _tempPos;

                    item.InitItem(System.Convert.ToInt32(matrixData[i * NumColl + j]));
                }
            }
        }
    }
}
