/*
 * Runs a timed two-choice picture quiz: each question shows one sprite and two labels, and the
 * player must press the button carrying the entry's DapAn1 text. InitRandom rebuilds the question
 * table, picks an index not yet used in the current cycle, and shuffles the two texts between the
 * buttons, marking the scoring one by setting its idAnkser to 1. btn1 and btn2 read that flag; a
 * hit adds a point, asks the next question and refills the slider timer, and a miss ends the run.
 * Update drains the timer, ends the run on time out, keeps the stored best score and refreshes the
 * score labels every frame. The remaining methods restart a run, return to the menu scene, and
 * fill or clear a leaderboard panel from PlayFab.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Start fetches an AudioSource with GetComponent, so this component must sit on the same
/// GameObject as an AudioSource or the PlayOneShot calls in btn1 and btn2 have no source to play
/// on.
/// </summary>
public class QuickEnglishGameControler : MonoBehaviour {
	/// <summary>
	/// Replaced by a new list on every InitRandom call, so anything assigned in the Inspector is
	/// discarded. Entries are always added in the same order, which keeps each index pointing at
	/// the same question across rebuilds; lstSave and rand depend on that.
	/// </summary>
	public List<Infor> lstInfor;
	/// <summary>
	/// Paired with ButtonAnkser1: InitRandom writes this label's text and that button's idAnkser in
	/// the same switch case, so the text and the flag stay matched.
	/// </summary>
	public Text txtDapAn1;
	/// <summary>
	/// Paired with ButtonAnkser2 in the same way that txtDapAn1 is paired with ButtonAnkser1.
	/// </summary>
	public Text txtDapAn2;
	/// <summary>
	/// Receives "TIME OUT!" from Update or "GAME OVER" from btn1 and btn2, so it shows which way
	/// the last run ended.
	/// </summary>
	public Text txtOver;
	/// <summary>
	/// This label and the two below it are rewritten in Start and again in every Update, so any
	/// text set elsewhere lasts at most one frame.
	/// </summary>
	public Text txtScore;
	public Text txtScoreOver;
	public Text txtBestScore;
	/// <summary>
	/// Shows the sprite that InitRandom loads from Resources by the current entry's Img name.
	/// </summary>
	public Image imgIcon;
	int trueAkser = 0;

	/// <summary>
	/// Index into lstInfor of the question on screen. Only InitRandom writes and reads it, and it
	/// is also pushed into lstSave.
	/// </summary>
	int rand;
	/// <summary>
	/// Needs a QuickEngLishAnkserButton component, which the code fetches each time it sets or
	/// reads idAnkser. An idAnkser of 1 marks this button as the one that scores.
	/// </summary>
	public GameObject ButtonAnkser1;
	public GameObject ButtonAnkser2;
	/// <summary>
	/// Serves as the countdown. Update lowers it by one each frame while isActive is true, and a
	/// correct answer or a restart sets it to 120.
	/// </summary>
	public Slider sliderTimer;
	/// <summary>
	/// Set to false at scene start and by btnTryGame, so the timer does not drain until the first
	/// correct answer sets it to true.
	/// </summary>
	public bool isActive = false;
	/// <summary>
	/// Indices already asked in the current cycle. GetRandomInt only adds an index that is not yet
	/// present, so the entries are distinct and the count cannot pass lstInfor.Count before
	/// InitRandom clears it.
	/// </summary>
	public List<int> lstSave;
	/// <summary>
	/// Shown when a run ends, by time out or by a wrong answer, and hidden again by btnTryGame.
	/// </summary>
	public GameObject PanelOver;
	/// <summary>
	/// Switched on only by the time-out branch in Update. The wrong-answer branches play clipFail
	/// through adSource instead, and btnTryGame switches this object off after either ending.
	/// </summary>
	public GameObject soundOver;
	public GameObject panelLoading;
	/// <summary>
	/// Starts at 0 for each new component instance and is reset to 0 only by btnTryGame. Each
	/// correct answer adds one.
	/// </summary>
	int score;
	int bestScore;
	/// <summary>
	/// Overwritten in Start by GetComponent, so an Inspector value here has no effect.
	/// </summary>
	public AudioSource adSource;
	/// <summary>
	/// Played by the correct-answer branches of btn1 and btn2.
	/// </summary>
	public AudioClip clipScore;
	/// <summary>
	/// Played by the wrong-answer branches of btn1 and btn2.
	/// </summary>
	public AudioClip clipFail;
	/// <summary>
	/// Set by a wrong answer or a time out. It stops Update's time-out check from firing on top
	/// of GAME OVER or again after TIME OUT, and is reset in Start and btnTryGame.
	/// </summary>
	public bool isFail = false;

	/// <summary>
	/// Top1, Top2 and Top3 are given to leaderboard rows at zero-based positions 0, 1 and 2.
	/// TopOther is given to every other row.
	/// </summary>
	public Sprite Top1;
	public Sprite Top2;
	public Sprite Top3;
	public Sprite TopOther;
	/// <summary>
	/// Shown by GetAllLeaderBoard and hidden by CloseLeaderBoard.
	/// </summary>
	public GameObject panelLeaderBoard;
	/// <summary>
	/// Prefab that OnGetLeaderBoard instantiates once per returned entry. It must carry a
	/// LeaderBoardListing component.
	/// </summary>
	public GameObject listingObj;
	/// <summary>
	/// Parent for the instantiated leaderboard rows. CloseLeaderBoard destroys all of its children.
	/// </summary>
	public Transform Content;
	/// <summary>
	/// Prepares a fresh run when the scene loads: it restores time, resets the per-run state, fills
	/// the labels and asks the first question.
	/// </summary>
	void Start () {
		// Time.timeScale is global and persists across scene loads, so a run that ended at 0 in an
		// earlier visit would otherwise leave this scene frozen.
		Time.timeScale = 1f;
		isFail = false;
		adSource = GetComponent<AudioSource>();
		// A new list means every scene load starts a new question cycle, whatever was left in the
		// serialized field.
		lstSave = new List<int> ();
		// score is 0 here on a fresh load, so both score labels start at "0" before the first
		// Update rewrites them.
		txtScore.text = score.ToString ();
		txtScoreOver.text = score.ToString ();
		// PlayerPrefs.GetInt returns 0 when the key does not exist, so a first launch shows a best
		// score of 0.
		txtBestScore.text = "" + PlayerPrefs.GetInt ("HightScorekittyEnglish");
		    
		// Asks the first question before any frame runs, so the buttons hold valid idAnkser values
		// before they can be pressed.
		CallInitGame ();
		AdsControler.adsInstance.ShowApplovinBanner();
	}

	/// <summary>
	/// Every path that needs a new question goes through this wrapper: Start, a correct answer in
	/// btn1 or btn2, and btnTryGame.
	/// </summary>
	public void CallInitGame(){
		InitRandom ();
	}
	/// <summary>
	/// Runs every frame, including while Time.timeScale is 0. It drains the timer, detects time
	/// out, saves a new best score and refreshes the labels.
	/// </summary>
	void Update () {
		if (isActive) {
			// The step is one unit per frame with no Time.deltaTime, so the time allowed depends
			// on frame rate. From 120 it lasts 120 frames: about 2 seconds at 60 fps, or about 4
			// seconds at 30 fps. A Slider clamps its value to its min and max, so the scene's
			// slider needs a max of at least 120 and a min of 0 or lower for the check below to be
			// reached.
			sliderTimer.value = sliderTimer.value -1;
		}
		// This check runs whether or not the timer is active, so the slider's starting value in
		// the scene must be above zero or the first frame ends the game. Setting timeScale to 0
		// does not stop Update, so isFail is set here to end the run once and send its
		// statistics once. After a wrong answer the timer can keep draining to zero, and isFail
		// stops TIME OUT from replacing the GAME OVER text then.
		if(sliderTimer.value<=0f&&isFail==false){
			isFail = true;
			PlayFabControler.PFC.SetStats ();
			Time.timeScale = 0f;
			soundOver.SetActive (true);
			PanelOver.SetActive (true);
			txtOver.text = "TIME OUT!";
		}
		// Uses >= so that an equal score rewrites the same value. Because this runs every frame,
		// the stored best climbs with the score during a run instead of waiting for the run to
		// end. With a stored best of 7, the key becomes 8 on the frame after the eighth correct
		// answer.
		if (score >= PlayerPrefs.GetInt ("HightScorekittyEnglish")) {
			PlayerPrefs.SetInt ("HightScorekittyEnglish", score);
		}
		// Rewritten every frame, so the labels catch up with score at most one frame after btn1 or
		// btn2 changes it.
		txtScore.text = score.ToString ();
		txtScoreOver.text = score.ToString ();
		// Reads the key that was just updated above, so the best-score label can never show less
		// than the current score.
		txtBestScore.text = "" + PlayerPrefs.GetInt ("HightScorekittyEnglish");
	
	}
	/// <summary>
	/// Builds the full question table again, then either asks an unused question or, once every
	/// index has been used, starts a new cycle. The table is allocated again on each call,
	/// including once per correct answer.
	/// </summary>
	public void InitRandom(){
		lstInfor = new List<Infor> ();
	
		// Each entry holds two label texts and a Resources sprite name. The entry's DapAn1 text
		// goes on whichever button gets idAnkser 1, so DapAn1 is the answer that scores and DapAn2
		// is the other choice.
		lstInfor.Add (new Infor {
			DapAn1 = "-",
			DapAn2 = ">",	
			Img = "math1",
		});
		// The order of entries has no effect on play, because questions are chosen at random. It
		// does fix each entry's index, and lstSave stores indices, so the order must not change
		// between calls during a run.
		lstInfor.Add (new Infor {
			DapAn1 = "E",
			DapAn2 = "A",	
			Img = "tveye",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "tiger",
			DapAn2 = "Lion",	
			Img = "tiger",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "9",
			DapAn2 = "-9",	
			Img = "math2",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "lion",
			DapAn2 = "lioness",	
			Img = "lion",
		});
	
		lstInfor.Add (new Infor {
			DapAn1 = "=",
			DapAn2 = "<",	
			Img = "math3",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "fan",
			DapAn2 = "air",	
			Img="fan",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "S",
			DapAn2 = "U",	
			Img="tvnose",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "7",
			DapAn2 = "6",	
			Img="math4",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "armchair",
			DapAn2 = "sofa",	
			Img="armchair",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "O",
			DapAn2 = "A",	
			Img="tvmouth",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "12",
			DapAn2 = "10",	
			Img="math5",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "bed",
			DapAn2 = "desk",	
			Img="bed",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "7",
			DapAn2 = "6",	
			Img="math6",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "bookcase",
			DapAn2 = "cabinets",	
			Img="bookcase",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "550",
			DapAn2 = "511",	
			Img="math7",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "bookshelf",
			DapAn2 = "book",	
			Img="bookshelf",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "I",
			DapAn2 = "T",	
			Img="tvhair",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "100",
			DapAn2 = "96",	
			Img="math8",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "chair",
			DapAn2 = "table",	
			Img="chair",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "-1",
			DapAn2 = "96",	
			Img="math9",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "clock",
			DapAn2 = "watch",	
			Img="clock",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "8",
			DapAn2 = "9",	
			Img="math10",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "cupboard",
			DapAn2 = "lamp",	
			Img="cupboard",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "R",
			DapAn2 = "H",	
			Img="tvear",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "0",
			DapAn2 = "10",	
			Img="math11",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "desk",
			DapAn2 = "push",	
			Img="desk",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "+",
			DapAn2 = "-",	
			Img="math12",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "mirror",
			DapAn2 = "comb",	
			Img="mirror",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "N",
			DapAn2 = "G",	
			Img="tvhand",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "121",
			DapAn2 = "132",	
			Img="math13",
		});
		// This entry and the one added further down with the same texts and Img are separate
		// indices, so lstSave treats them as two questions and both can appear in one cycle.
		lstInfor.Add (new Infor {
			DapAn1 = "piano",
			DapAn2 = "organ",	
			Img="piano",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "UL",
			DapAn2 = "UG",	
			Img="tvshoulder",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "72",
			DapAn2 = "17",	
			Img="math14",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "sideboard",
			DapAn2 = "rocket",	
			Img="sideboard",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "R",
			DapAn2 = "G",	
			Img="tvarm",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "56",
			DapAn2 = "65",	
			Img="math15",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "sofa",
			DapAn2 = "chair",	
			Img="sofa",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "K",
			DapAn2 = "A",	
			Img="tvneck",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "2",
			DapAn2 = "4",	
			Img="math16",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "stool",
			DapAn2 = "armchair",	
			Img="stool",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "table",
			DapAn2 = "self",	
			Img="table",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "blanket",
			DapAn2 = "carpet",	
			Img="blanket",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "A",
			DapAn2 = "U",	
			Img="tvstomach",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "curtains",
			DapAn2 = "mattress",	
			Img="curtains",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "O",
			DapAn2 = "F",	
			Img="tvfoot",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "carpet",
			DapAn2 = "pillow",	
			Img="carpet",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "mattress",
			DapAn2 = "desk",	
			Img="mattress",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "G",
			DapAn2 = "M",	
			Img="tvleg",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "0.5",
			DapAn2 = "0.25",	
			Img="math17",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "duvet",
			DapAn2 = "towel",	
			Img="duvet",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "pillow",
			DapAn2 = "pillowcase",	
			Img="pillow",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "K",
			DapAn2 = "E",	
			Img="tvcheek",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "tablecloth",
			DapAn2 = "curtains",	
			Img="tablecloth",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "1/2",
			DapAn2 = "2/5",	
			Img="math18",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "towel",
			DapAn2 = "stone",	
			Img="towel",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "wallpaper",
			DapAn2 = "break",	
			Img="wallpaper",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "bath",
			DapAn2 = "bought",	
			Img="bath",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "IN",
			DapAn2 = "ON",	
			Img="tvchin",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "bin",
			DapAn2 = "jacket",	
			Img="bin",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "0.5",
			DapAn2 = "0.75",	
			Img="math19",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "broom",
			DapAn2 = "below",	
			Img="broom",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "bucket",
			DapAn2 = "bowl",	
			Img="bucket",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "coathanger",
			DapAn2 = "bottle",	
			Img="coathanger",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "OO",
			DapAn2 = "UU",	
			Img="tvtooth",
		});
		// Img is a separate sprite name and is not built from the label text, so a label with a
		// space can point at a resource name without one.
		lstInfor.Add (new Infor {
			DapAn1 = "cold tap",
			DapAn2 = "cord",	
			Img="coldtap",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "door handle",
			DapAn2 = "floor",	
			Img="doorhandle",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "door knob",
			DapAn2 = "rock",	
			Img="doorknob",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "0.75",
			DapAn2 = "0.5",	
			Img="math20",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "dustbin",
			DapAn2 = "broom",	
			Img="dustbin",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "lampshade",
			DapAn2 = "light",	
			Img="lampshade",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "F",
			DapAn2 = "T",	
			Img="tvfinger",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "W",
			DapAn2 = "P",	
			Img="tvelbow",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "piano",
			DapAn2 = "organ",	
			Img="piano",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "1",
			DapAn2 = "0",	
			Img="math21",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "painting",
			DapAn2 = "paper",	
			Img="painting",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "ES",
			DapAn2 = "IS",	
			Img="tvchest",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "AN",
			DapAn2 = "CA",	
			Img="tvankle",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "picture",
			DapAn2 = "news",	
			Img="picture",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "plug",
			DapAn2 = "bugs",	
			Img="plug",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "-0.5",
			DapAn2 = "2",	
			Img="math22",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "sponge",
			DapAn2 = "towel",	
			Img="sponge",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "torch",
			DapAn2 = "lamp",	
			Img="torch",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "6",
			DapAn2 = "8",	
			Img="math23",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "vase",
			DapAn2 = "cup",	
			Img="vase",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "telephone",
			DapAn2 = "ring",	
			Img="telephone",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "NE",
			DapAn2 = "VE",	
			Img="tvknee",
		});
		// Scoring never compares strings; it checks only idAnkser. So with True/False entries,
		// whichever word is in DapAn1 is the one that scores, and the labels need not match any
		// other entry's wording or case.
		lstInfor.Add (new Infor {
			DapAn1 = "True",
			DapAn2 = "False",	
			Img="tvabout",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "14",
			DapAn2 = "13",	
			Img="math24",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "0",
			DapAn2 = "1",	
			Img="math25",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "stereo",
			DapAn2 = "radio",	
			Img="stereo",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "B",
			DapAn2 = "L",	
			Img="tvabove",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "S",
			DapAn2 = "E",	
			Img="tvacross",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "radio",
			DapAn2 = "stadium",	
			Img="radio",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "1",
			DapAn2 = "0",	
			Img="math26",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "radiator",
			DapAn2 = "microwave",	
			Img="radiator",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "True",
			DapAn2 = "False",	
			Img="tvact",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "True",
			DapAn2 = "False",	
			Img="tvactive",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "lamp",
			DapAn2 = "torch",	
			Img="lamp",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "iron",
			DapAn2 = "fan",	
			Img="iron",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "10",
			DapAn2 = "9",	
			Img="math27",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "gas fire",
			DapAn2 = "pot",	
			Img="gasfire",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "bathroom",
			DapAn2 = "bedroom",	
			Img="bathroom",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "50",
			DapAn2 = "5",	
			Img="math28",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "zebra ",
			DapAn2 = "camel",	
			Img="zebra",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "lioness",
			DapAn2 = "lion",	
			Img="lioness",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "hyena",
			DapAn2 = "wolf",	
			Img="hyena",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "gnu",
			DapAn2 = "pig",	
			Img="gnu",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "4.5",
			DapAn2 = "4.2",	
			Img="math29",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "elephant",
			DapAn2 = "crocodile",	
			Img="elephant",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "owl",
			DapAn2 = "parrots",	
			Img="owl",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "eagle",
			DapAn2 = "vulture",	
			Img="eagle",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "1",
			DapAn2 = "0",	
			Img="math30",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "woodpecker",
			DapAn2 = "swordfish",	
			Img="woodpecker",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "peacock",
			DapAn2 = "ostrich",	
			Img="peacock",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "swan",
			DapAn2 = "duck",	
			Img="swan",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "ostrich",
			DapAn2 = "hyena",	
			Img="ostrich",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "12",
			DapAn2 = "15",	
			Img="math31",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "11",
			DapAn2 = "7",	
			Img="math32",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "octopus",
			DapAn2 = "cuttle",	
			Img="octopus",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "jellyfish",
			DapAn2 = "toad",	
			Img="jellyfish",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "SI",
			DapAn2 = "LI",	
			Img="tvactivity",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "D",
			DapAn2 = "T",	
			Img="tvadd",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "False",
			DapAn2 = "True",	
			Img="tvafraid",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "True",
			DapAn2 = "False",	
			Img="tvactor",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "seal",
			DapAn2 = "shark",	
			Img="seal",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "12",
			DapAn2 = "11",	
			Img="math33",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "coral",
			DapAn2 = "starfish",	
			Img="coral",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "chipmunk",
			DapAn2 = "deer",	
			Img="chipmunk",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "porcupine",
			DapAn2 = "dinosaurs",	
			Img="porcupine",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "=",
			DapAn2 = "<",	
			Img="math34",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "skunk ",
			DapAn2 = "shark",	
			Img="skunk",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "caterpillar",
			DapAn2 = "whale",	
			Img="caterpillar",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "mosquito",
			DapAn2 = "fly",	
			Img="mosquito",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "<",
			DapAn2 = ">",	
			Img="math35",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "cockroach",
			DapAn2 = "bee",	
			Img="cockroach",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "grasshopper ",
			DapAn2 = "penguins",	
			Img="grasshopper",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "crocodile",
			DapAn2 = "python",	
			Img="crocodile",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "<",
			DapAn2 = "=",	
			Img="math36",
		});
		lstInfor.Add (new Infor {
			DapAn1 = ">",
			DapAn2 = "<",	
			Img="math37",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "toad",
			DapAn2 = "frog",	
			Img="toad",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "dinosaurs",
			DapAn2 = "gecko",	
			Img="dinosaurs",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "R",
			DapAn2 = "T",	
			Img="tvactress",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "True",
			DapAn2 = "False",	
			Img="tvactively",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "chameleon",
			DapAn2 = "ratel",	
			Img="chameleon",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "dragon",
			DapAn2 = "dinosaurs",	
			Img="dragon",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "sheep",
			DapAn2 = "goat",	
			Img="sheep",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "donkey",
			DapAn2 = "horse",	
			Img="donkey",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "T",
			DapAn2 = "F",	
			Img="tvafter",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "True",
			DapAn2 = "False",	
			Img="tvagain",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "7",
			DapAn2 = "2",	
			Img="math38",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "pig",
			DapAn2 = "big",	
			Img="pig",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "horse",
			DapAn2 = "monkey",	
			Img="horse",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "goose",
			DapAn2 = "swan",	
			Img="goose",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "duck",
			DapAn2 = "suck",	
			Img="duck",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "2",
			DapAn2 = "11",	
			Img="math39",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "rabbit",
			DapAn2 = "habbit",	
			Img="rabbit",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "hen ",
			DapAn2 = "rooster",	
			Img="hen",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "15",
			DapAn2 = "8",	
			Img="math40",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "7",
			DapAn2 = "17",	
			Img="math41",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "rooster",
			DapAn2 = "rounter",	
			Img="rooster",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "G",
			DapAn2 = "S",	
			Img="tvage",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "G",
			DapAn2 = "C",	
			Img="tvago",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "goat",
			DapAn2 = "sheep",	
			Img="goat",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "deer",
			DapAn2 = "beer",	
			Img="deer",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "dragonfly ",
			DapAn2 = "shark",	
			Img="dragonfly",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "3",
			DapAn2 = "6",	
			Img="math42",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "fly",
			DapAn2 = "bee",	
			Img="fly",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "turlte",
			DapAn2 = "turkey",	
			Img="turlte",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "monkey",
			DapAn2 = "gibbon",	
			Img="monkey",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "1",
			DapAn2 = "0",	
			Img="math43",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "butterfly",
			DapAn2 = "ratel",	
			Img="butterfly",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "bee",
			DapAn2 = "see",	
			Img="bee",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "3",
			DapAn2 = "4",	
			Img="math44",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "hippo",
			DapAn2 = "rhino",	
			Img="hippo",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "worm",
			DapAn2 = "snake",	
			Img="worm",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "cauliflower",
			DapAn2 = "cabbage",	
			Img="cauliflower",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "True",
			DapAn2 = "False",	
			Img="tvagree",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "False",
			DapAn2 = "True",	
			Img="tvair",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "eggplant",
			DapAn2 = "potago",	
			Img="eggplant",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "spinach",
			DapAn2 = "calery",	
			Img="spinach",
		});
		// Labels are shown exactly as written, so lower-case and capitalised True/False entries
		// look different on the buttons even though they are handled the same way.
		lstInfor.Add (new Infor {
			DapAn1 = "true",
			DapAn2 = "false",	
			Img="math45",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "cabbage",
			DapAn2 = "radish",	
			Img="cabbage",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "artichoke",
			DapAn2 = "durian",	
			Img="artichoke",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "E",
			DapAn2 = "I",	
			Img="tvalone",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "True",
			DapAn2 = "False",	
			Img="tvalong",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "AL",
			DapAn2 = "AM",	
			Img="tvalready",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "celery ",
			DapAn2 = "garlic",	
			Img="celery",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "false",
			DapAn2 = "true",	
			Img="math46",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "peas",
			DapAn2 = "corn",	
			Img="peas",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "fennel",
			DapAn2 = "panel",	
			Img="fennel",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "false",
			DapAn2 = "true",	
			Img="math47",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "leek",
			DapAn2 = "carrot",	
			Img="leek",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "beans ",
			DapAn2 = "peanut",	
			Img="beans",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "true",
			DapAn2 = "false",	
			Img="math48",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "corn",
			DapAn2 = "born",	
			Img="corn",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "lettuce",
			DapAn2 = "squash",	
			Img="lettuce",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "beetroot",
			DapAn2 = "marrow",	
			Img="beetroot",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "mushroom",
			DapAn2 = "watercress",	
			Img="mushroom",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "True",
			DapAn2 = "False",	
			Img="tvalways",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "A",
			DapAn2 = "I",	
			Img="tvam",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "false",
			DapAn2 = "true",	
			Img="math49",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "squash",
			DapAn2 = "onion",	
			Img="squash",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "cucumber",
			DapAn2 = "watermelon",	
			Img="cucumber",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "potato",
			DapAn2 = "tomato",	
			Img="potato",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "garlic",
			DapAn2 = "onion",	
			Img="garlic",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "false",
			DapAn2 = "true",	
			Img="math50",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "onion",
			DapAn2 = "garlic",	
			Img="onion",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "AM",
			DapAn2 = "IM",	
			Img="tvamount",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "G",
			DapAn2 = "T",	
			Img="tvangry",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "True",
			DapAn2 = "False",	
			Img="tvanyone",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "tomato",
			DapAn2 = "potato",	
			Img="tomato",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "marrow",
			DapAn2 = "radish",	
			Img="marrow",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "radish",
			DapAn2 = "marrow",	
			Img="radish",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "false",
			DapAn2 = "true",	
			Img="math51",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "carrot ",
			DapAn2 = "parrot",	
			Img="carrot",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "pumpkin",
			DapAn2 = "watercress",	
			Img="pumpkin",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "watercress",
			DapAn2 = "melon",	
			Img="watercress",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "false",
			DapAn2 = "true",	
			Img="math52",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "wintermelon",
			DapAn2 = "turmetic",	
			Img="wintermelon",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "ginger ",
			DapAn2 = "lotus",	
			Img="ginger",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "true",
			DapAn2 = "false",	
			Img="math53",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "lotus",
			DapAn2 = "bonus",	
			Img="lotus",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "turmetic",
			DapAn2 = "ginger",	
			Img="turmetic",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "kohlrabi",
			DapAn2 = "coriander",	
			Img="kohlrabi",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "coriander",
			DapAn2 = "radish",	
			Img="coriander",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "False",
			DapAn2 = "True",	
			Img="tvanything",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "False",
			DapAn2 = "True",	
			Img="tvanytime",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "false",
			DapAn2 = "true",	
			Img="math54",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "centella",
			DapAn2 = "center",	
			Img="centella",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "avocado",
			DapAn2 = "volcano",	
			Img="avocado",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "apple",
			DapAn2 = "orange",	
			Img="apple",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "orange",
			DapAn2 = "apple",	
			Img="orange",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "false",
			DapAn2 = "true",	
			Img="math55",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "grape",
			DapAn2 = "garlic",	
			Img="grape",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "pomelo",
			DapAn2 = "temple",	
			Img="pomelo",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "mango",
			DapAn2 = "lemon",	
			Img="mango",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "false",
			DapAn2 = "true",	
			Img="math56",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "pineapple",
			DapAn2 = "marrow",	
			Img="pineapple",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "kumquat ",
			DapAn2 = "pomelo",	
			Img="kumquat",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "jackfruit",
			DapAn2 = "durian",	
			Img="jackfruit",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "TH",
			DapAn2 = "CH",	
			Img="tvanother",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "AN",
			DapAn2 = "A",	
			Img="tvanswer",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "True",
			DapAn2 = "False",	
			Img="tvappear",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "P",
			DapAn2 = "H",	
			Img="tvapple",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "true",
			DapAn2 = "false",	
			Img="math57",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "lemon",
			DapAn2 = "melon",	
			Img="lemon",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "lime",
			DapAn2 = "crime",	
			Img="lime",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "papaya ",
			DapAn2 = "mango",	
			Img="papaya",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "0",
			DapAn2 = "5",	
			Img="math58",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "plum",
			DapAn2 = "peach",	
			Img="plum",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "peach",
			DapAn2 = "plum",	
			Img="peach",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "cherry",
			DapAn2 = "merry",	
			Img="cherry",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "rambutan",
			DapAn2 = "guava",	
			Img="rambutan",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "0",
			DapAn2 = "1",	
			Img="math59",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "guava",
			DapAn2 = "grape",	
			Img="guava",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "False",
			DapAn2 = "True",	
			Img="tvarmy",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "O",
			DapAn2 = "A",	
			Img="tvaround",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "cocunut",
			DapAn2 = "volcano",	
			Img="cocunut",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "true",
			DapAn2 = "false",	
			Img="math60",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "0",
			DapAn2 = "5",	
			Img="math61",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "melon",
			DapAn2 = "lemon",	
			Img="melon",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "watermelon",
			DapAn2 = "longan",	
			Img="watermelon",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "longan",
			DapAn2 = "lychee",	
			Img="longan",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "lychee",
			DapAn2 = "longan",	
			Img="lychee",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "pomegranate",
			DapAn2 = "strawberry",	
			Img="pomegranate",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "true",
			DapAn2 = "false",	
			Img="math62",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "True",
			DapAn2 = "False",	
			Img="tvarrive",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "S",
			DapAn2 = "T",	
			Img="tvask",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "False",
			DapAn2 = "True",	
			Img="tvattack",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "True",
			DapAn2 = "False",	
			Img="tvautumn",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "strawberry",
			DapAn2 = "tamarind",	
			Img="strawberry",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "tamarind ",
			DapAn2 = "kumquat",	
			Img="tamarind",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "apricot",
			DapAn2 = "durian",	
			Img="apricot",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "23",
			DapAn2 = "27",	
			Img="math63",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "pear",
			DapAn2 = "bear",	
			Img="pear",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "mangosteen",
			DapAn2 = "persimmon",	
			Img="mangosteen",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "persimmon ",
			DapAn2 = "mango",	
			Img="persimmon",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "Y",
			DapAn2 = "O",	
			Img="tvbaby",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "False",
			DapAn2 = "True",	
			Img="tvback",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "A",
			DapAn2 = "Y",	
			Img="tvbad",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "20",
			DapAn2 = "19",	
			Img="math64",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "sapota",
			DapAn2 = "persimmon",	
			Img="sapota",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "walnut",
			DapAn2 = "wallet",	
			Img="walnut",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "cashew",
			DapAn2 = "peanut",	
			Img="cashew",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "22",
			DapAn2 = "13",	
			Img="math65",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "<",
			DapAn2 = "=",	
			Img="math66",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "peanut",
			DapAn2 = "guava",	
			Img="peanut",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "True",
			DapAn2 = "False",	
			Img="tvbag",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "L",
			DapAn2 = "R",	
			Img="tvball",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "NK",
			DapAn2 = "LK",	
			Img="tvbank",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "almond",
			DapAn2 = "grape",	
			Img="almond",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "fridge",
			DapAn2 = "bridge",	
			Img="fridge",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "cooker",
			DapAn2 = "chef",	
			Img="cooker",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "dishwashe",
			DapAn2 = "tractor",	
			Img="dishwashe",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "kettle",
			DapAn2 = "vase",	
			Img="kettle",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "oven",
			DapAn2 = "stove",	
			Img="oven",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "7",
			DapAn2 = "1",	
			Img="math67",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "stove",
			DapAn2 = "strawberry",	
			Img="stove",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "toaster",
			DapAn2 = "tamarind",	
			Img="toaster",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "S",
			DapAn2 = "C",	
			Img="tvbasket",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "A",
			DapAn2 = "E",	
			Img="tvbath",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "True",
			DapAn2 = "False",	
			Img="tvbean",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "cup ",
			DapAn2 = "hub",	
			Img="cup",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "2",
			DapAn2 = "3",	
			Img="math68",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "13",
			DapAn2 = "14",	
			Img="math69",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "3",
			DapAn2 = "2",	
			Img="math70",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "bowl",
			DapAn2 = "bow",	
			Img="bowl",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "glass",
			DapAn2 = "class",	
			Img="glass",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "jar",
			DapAn2 = "jug",	
			Img="jar",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "jug ",
			DapAn2 = "jar",	
			Img="jug",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "plate",
			DapAn2 = "plan",	
			Img="plate",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "teapot",
			DapAn2 = "tea",	
			Img="teapot",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "colander",
			DapAn2 = "consider",	
			Img="colander",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "75",
			DapAn2 = "25",	
			Img="math71",
		});
		lstInfor.Add (new Infor {
			DapAn1 = ">",
			DapAn2 = "<",	
			Img="math72",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "pan",
			DapAn2 = "fan",	
			Img="pan",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "juicer",
			DapAn2 = "grape",	
			Img="juicer",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "E",
			DapAn2 = "I",	
			Img="tvbear",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "ER",
			DapAn2 = "ET",	
			Img="tvbeer",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "False",
			DapAn2 = "True",	
			Img="tvbedroom",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "ladle",
			DapAn2 = "hand",	
			Img="ladle",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "saucepan",
			DapAn2 = "pan",	
			Img="saucepan",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "sieve",
			DapAn2 = "sink",	
			Img="sieve",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "tongs",
			DapAn2 = "fork",	
			Img="tongs",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "tray",
			DapAn2 = "stove",	
			Img="tray",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "HA",
			DapAn2 = "HI",	
			Img="tvbehave",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "True",
			DapAn2 = "False",	
			Img="tvbefore",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "I",
			DapAn2 = "A",	
			Img="tvbehind",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "5",
			DapAn2 = "6",	
			Img="math73",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "whisk",
			DapAn2 = "disk",	
			Img="whisk",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "spoon",
			DapAn2 = "toaster",	
			Img="spoon",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "knife ",
			DapAn2 = "life",	
			Img="knife",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "fork",
			DapAn2 = "spoon",	
			Img="fork",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "chopsticks",
			DapAn2 = "sticker",	
			Img="chopsticks",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "sink",
			DapAn2 = "pink",	
			Img="sink",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "3",
			DapAn2 = "7",	
			Img="math74",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "27",
			DapAn2 = "22",	
			Img="math75",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "shelf ",
			DapAn2 = "jar",	
			Img="shelf",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "grill",
			DapAn2 = "bill",	
			Img="grill",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "yellow",
			DapAn2 = "green",	
			Img="yellow",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "8",
			DapAn2 = "12",	
			Img="math76",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "pink",
			DapAn2 = "red",	
			Img="pink",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "green",
			DapAn2 = "grey",	
			Img="green",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "red",
			DapAn2 = "white",	
			Img="red",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "brown",
			DapAn2 = "throw",	
			Img="brown",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "purple",
			DapAn2 = "black",	
			Img="purple",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "x",
			DapAn2 = "+",	
			Img="math77",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "first",
			DapAn2 = "second",	
			Img="first",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "O",
			DapAn2 = "A",	
			Img="tvbelow",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "True",
			DapAn2 = "False",	
			Img="tvbesides",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "False",
			DapAn2 = "True",	
			Img="tvbetter",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "art",
			DapAn2 = "attack",	
			Img="art",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "music",
			DapAn2 = "radio",	
			Img="music",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "3",
			DapAn2 = "13",	
			Img="math78",
		});
		lstInfor.Add (new Infor {
			DapAn1 = ">",
			DapAn2 = "<",	
			Img="math79",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "police",
			DapAn2 = "army",	
			Img="police",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "W",
			DapAn2 = "H",	
			Img="tvbetween",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "True",
			DapAn2 = "False",	
			Img="tvbell",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "B",
			DapAn2 = "Y",	
			Img="tvbird",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "TH",
			DapAn2 = "CH",	
			Img="tvbirth",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "bedroom",
			DapAn2 = "bathroom",	
			Img="bedroom",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "dining room ",
			DapAn2 = "living room",	
			Img="diningroom",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "TH",
			DapAn2 = "CH",	
			Img="tvbirthday",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "False",
			DapAn2 = "True",	
			Img="tvblack",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "True",
			DapAn2 = "False",	
			Img="tvbleed",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "O",
			DapAn2 = "E",	
			Img="tvblood",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "living room",
			DapAn2 = "kitchen",	
			Img="livingroom",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "toilet",
			DapAn2 = "sticker",	
			Img="toilet",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "fence",
			DapAn2 = "sence",	
			Img="fence",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "flowerpot ",
			DapAn2 = "bowl",	
			Img="flowerpot",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "False",
			DapAn2 = "True",	
			Img="tvblock",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "E",
			DapAn2 = "C",	
			Img="tvblue",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "R",
			DapAn2 = "T",	
			Img="tvboard",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "garage",
			DapAn2 = "cabbage",	
			Img="garage",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "gate",
			DapAn2 = "hate",	
			Img="gate",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "gravel",
			DapAn2 = "pond",	
			Img="gravel",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "greenhouse",
			DapAn2 = "jail",	
			Img="greenhouse",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "2",
			DapAn2 = "1",	
			Img="math80",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "lawn",
			DapAn2 = "draw",	
			Img="lawn",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "letterbox",
			DapAn2 = "letter",	
			Img="letterbox",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "10",
			DapAn2 = "9",	
			Img="math81",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "plants",
			DapAn2 = "brand",	
			Img="plants",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "pond",
			DapAn2 = "alone",	
			Img="pond",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "True",
			DapAn2 = "False",	
			Img="tvboat",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "D",
			DapAn2 = "H",	
			Img="tvbody",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "OO",
			DapAn2 = "UU",	
			Img="tvbook",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "True",
			DapAn2 = "False",	
			Img="tvborder",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "T",
			DapAn2 = "C",	
			Img="tvbottle",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "shed",
			DapAn2 = "left",	
			Img="shed",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "4",
			DapAn2 = "5",	
			Img="math82",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "13",
			DapAn2 = "12",	
			Img="math83",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "5",
			DapAn2 = "4",	
			Img="math84",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "swing",
			DapAn2 = "sweep",	
			Img="swing",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "axe",
			DapAn2 = "hammer",	
			Img="axe",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "hoe",
			DapAn2 = "toe",	
			Img="hoe",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "rake",
			DapAn2 = "bake",	
			Img="rake",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "secateurs",
			DapAn2 = "secret",	
			Img="secateurs",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "spade",
			DapAn2 = "blade",	
			Img="spade",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "trowel",
			DapAn2 = "tower",	
			Img="trowel",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "window ",
			DapAn2 = "door",	
			Img="window",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "wall",
			DapAn2 = "ball",	
			Img="wall",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "O",
			DapAn2 = "J",	
			Img="tvbowl",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "False",
			DapAn2 = "True",	
			Img="tvborn",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "L",
			DapAn2 = "O",	
			Img="tvblow",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "staircase",
			DapAn2 = "elevator",	
			Img="staircase",
		});
		lstInfor.Add (new Infor {
			DapAn1 = ">",
			DapAn2 = "<",	
			Img="math85",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "roof",
			DapAn2 = "floor",	
			Img="roof",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "shower",
			DapAn2 = "showder",	
			Img="shower",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "floor",
			DapAn2 = "door",	
			Img="floor",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "false",
			DapAn2 = "true",	
			Img="math86",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "doorbell",
			DapAn2 = "door",	
			Img="doorbell",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "door",
			DapAn2 = "floor",	
			Img="door",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "ceiling",
			DapAn2 = "cell",	
			Img="ceiling",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "B",
			DapAn2 = "C",	
			Img="tvboil",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "BO",
			DapAn2 = "HA",	
			Img="tvborrow",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "True",
			DapAn2 = "False",	
			Img="tvbreathe",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "I",
			DapAn2 = "O",	
			Img="tvbring",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "sun",
			DapAn2 = "moon",	
			Img="sun",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "rain",
			DapAn2 = "brain",	
			Img="rain",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "10",
			DapAn2 = "9",	
			Img="math87",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "cloud",
			DapAn2 = "pround",	
			Img="cloud",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "rainbow",
			DapAn2 = "rain",	
			Img="rainbow",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "U",
			DapAn2 = "Y",	
			Img="tvbrush",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "True",
			DapAn2 = "False",	
			Img="tvbuild",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "False",
			DapAn2 = "True",	
			Img="tvburn",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "U",
			DapAn2 = "A",	
			Img="tvbuy",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "storm",
			DapAn2 = "born",	
			Img="storm",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "tornado",
			DapAn2 = "tomato",	
			Img="tornado",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "<",
			DapAn2 = ">",	
			Img="math88",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "flood",
			DapAn2 = "blood",	
			Img="flood",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "ice cream",
			DapAn2 = "snow",	
			Img="icecream",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "winter",
			DapAn2 = "summer",	
			Img="winter",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "spring",
			DapAn2 = "autumn",	
			Img="spring",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "10",
			DapAn2 = "20",	
			Img="math89",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "100",
			DapAn2 = "102",	
			Img="math90",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "summer",
			DapAn2 = "winter",	
			Img="summer",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "OM",
			DapAn2 = "UM",	
			Img="tvbottom",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "True",
			DapAn2 = "False",	
			Img="tvbranch",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "E",
			DapAn2 = "A",	
			Img="tvbrave",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "EA",
			DapAn2 = "IO",	
			Img="tvbread",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "autumn",
			DapAn2 = "spring",	
			Img="autumn",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "bag",
			DapAn2 = "tag",	
			Img="bag",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "wallet",
			DapAn2 = "mallet",	
			Img="wallet",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "basket",
			DapAn2 = "jacket",	
			Img="basket",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "beef",
			DapAn2 = "beer",	
			Img="beef",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "4",
			DapAn2 = "5",	
			Img="math91",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "chicken",
			DapAn2 = "kitchen",	
			Img="chicken",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "False",
			DapAn2 = "True",	
			Img="tvbreak",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "True",
			DapAn2 = "False",	
			Img="tvbreakfast",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "False",
			DapAn2 = "True",	
			Img="tvbridge",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "liver",
			DapAn2 = "sliver",	
			Img="liver",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "sausages",
			DapAn2 = "pork",	
			Img="sausages",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "pork",
			DapAn2 = "pig",	
			Img="pork",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "2",
			DapAn2 = "3",	
			Img="math92",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "turkey",
			DapAn2 = "beef",	
			Img="turkey",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "ketchup",
			DapAn2 = "kettle",	
			Img="ketchup",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "pizza",
			DapAn2 = "tomato",	
			Img="pizza",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "10",
			DapAn2 = "3",	
			Img="math93",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "rice",
			DapAn2 = "nice",	
			Img="rice",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "noodles",
			DapAn2 = "apron",	
			Img="noodles",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "toast",
			DapAn2 = "biscult",	
			Img="toast",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "porridge",
			DapAn2 = "flour",	
			Img="porridge",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "<",
			DapAn2 = ">",	
			Img="math94",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "SE",
			DapAn2 = "SO",	
			Img="tvbase",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "True",
			DapAn2 = "False",	
			Img="tvbright",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "TI",
			DapAn2 = "TY",	
			Img="tvbeautiful",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "honey",
			DapAn2 = "volley",	
			Img="honey",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "apron",
			DapAn2 = "coat",	
			Img="apron",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "belt",
			DapAn2 = "smell",	
			Img="belt",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "boots",
			DapAn2 = "dress",	
			Img="boots",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "x",
			DapAn2 = "+",	
			Img="math95",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "bra",
			DapAn2 = "hat",	
			Img="bra",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "coat",
			DapAn2 = "beer",	
			Img="coat",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "O",
			DapAn2 = "U",	
			Img="tvbrother",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "W",
			DapAn2 = "A",	
			Img="tvbrown",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "NE",
			DapAn2 = "SE",	
			Img="tvbusiness",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "Fasle",
			DapAn2 = "True",	
			Img="tvbusy",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "dress",
			DapAn2 = "draft",	
			Img="dress",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "gloves",
			DapAn2 = "hover",	
			Img="gloves",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "hat",
			DapAn2 = "head",	
			Img="hat",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "jacket",
			DapAn2 = "sweater",	
			Img="jacket",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "6",
			DapAn2 = "5",	
			Img="math96",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "jeans",
			DapAn2 = "shorts",	
			Img="jeans",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "jumper",
			DapAn2 = "shirt",	
			Img="jumper",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "C",
			DapAn2 = "X",	
			Img="tvcake",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "TU",
			DapAn2 = "FU",	
			Img="tvcentury",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "CE",
			DapAn2 = "DE",	
			Img="tvchance",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "knickers",
			DapAn2 = "bra",	
			Img="knickers",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "2",
			DapAn2 = "3",	
			Img="math97",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "overalls",
			DapAn2 = "dress",	
			Img="overalls",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "raincoat",
			DapAn2 = "coat",	
			Img="raincoat",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "8",
			DapAn2 = "7",	
			Img="math98",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "scarf",
			DapAn2 = "dark",	
			Img="scarf",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "shirt",
			DapAn2 = "flour",	
			Img="shirt",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "11",
			DapAn2 = "12",	
			Img="math99",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "shoes",
			DapAn2 = "foot",	
			Img="shoes",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "shorts",
			DapAn2 = "coat",	
			Img="shorts",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "False",
			DapAn2 = "True",	
			Img="tvcareful",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "LE",
			DapAn2 = "RO",	
			Img="tvcareless",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "R",
			DapAn2 = "M",	
			Img="tvcarry",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "A",
			DapAn2 = "I",	
			Img="tvcatch",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "skirt",
			DapAn2 = "t shirt",	
			Img="skirt",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "4",
			DapAn2 = "5",	
			Img="math100",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "slippers",
			DapAn2 = "shoes",	
			Img="slippers",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "socks",
			DapAn2 = "stock",	
			Img="socks",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "6",
			DapAn2 = "8",	
			Img="math101",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "sweater",
			DapAn2 = "poridge",	
			Img="sweater",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "tie",
			DapAn2 = "lie",	
			Img="tie",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "True",
			DapAn2 = "False",	
			Img="tvcentral",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "True",
			DapAn2 = "False",	
			Img="tvchange",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "SH",
			DapAn2 = "KH",	
			Img="tvchase",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "C",
			DapAn2 = "Z",	
			Img="tvcertain",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "tights",
			DapAn2 = "light",	
			Img="tights",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "tracksuit",
			DapAn2 = "uniform",	
			Img="tracksuit",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "A",
			DapAn2 = "O",	
			Img="tvcheap",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "I",
			DapAn2 = "U",	
			Img="tvchicken",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "True",
			DapAn2 = "False",	
			Img="tvchildren",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "CH",
			DapAn2 = "S",	
			Img="tvchocolate",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "2",
			DapAn2 = "3",	
			Img="math102",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "trainers",
			DapAn2 = "boot",	
			Img="trainers",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "trousers",
			DapAn2 = "jeans",	
			Img="trousers",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "0",
			DapAn2 = "1",	
			Img="math103",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "underpants",
			DapAn2 = "understand",	
			Img="underpants",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "wellingtons",
			DapAn2 = "shoes",	
			Img="wellingtons",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "ring",
			DapAn2 = "sting",	
			Img="ring",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "0",
			DapAn2 = "1",	
			Img="math104",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "7",
			DapAn2 = "5",	
			Img="math105",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "lipstick",
			DapAn2 = "skirt",	
			Img="lipstick",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "lighter",
			DapAn2 = "fire",	
			Img="lighter",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "keyring",
			DapAn2 = "key",	
			Img="keyring",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "0",
			DapAn2 = "1",	
			Img="math106",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "1",
			DapAn2 = "0",	
			Img="math107",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "key",
			DapAn2 = "keyring",	
			Img="key",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "earrings",
			DapAn2 = "learning",	
			Img="earrings",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "comb",
			DapAn2 = "corn",	
			Img="comb",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "bracelet",
			DapAn2 = "snack",	
			Img="bracelet",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "-1",
			DapAn2 = "1",	
			Img="math108",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "3",
			DapAn2 = "2",	
			Img="math109",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "O",
			DapAn2 = "A",	
			Img="tvchoice",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "E",
			DapAn2 = "U",	
			Img="tvchoose",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "C",
			DapAn2 = "K",	
			Img="tvcircle",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "False",
			DapAn2 = "True",	
			Img="tvcity",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "2",
			DapAn2 = "0",	
			Img="math110",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "umbrella",
			DapAn2 = "little",	
			Img="umbrella",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "watch",
			DapAn2 = "wallet",	
			Img="watch",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "father",
			DapAn2 = "mother",	
			Img="father",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "A",
			DapAn2 = "O",	
			Img="tvclass",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "True",
			DapAn2 = "False",	
			Img="tvclever",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "N",
			DapAn2 = "W",	
			Img="tvclean",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "mother",
			DapAn2 = "father",	
			Img="mother",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "9",
			DapAn2 = "11",	
			Img="math111",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "10",
			DapAn2 = "11",	
			Img="math112",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "10",
			DapAn2 = "12",	
			Img="math113",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "son",
			DapAn2 = "daughter",	
			Img="son",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "daughter",
			DapAn2 = "son",	
			Img="daughter",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "parent",
			DapAn2 = "uncle",	
			Img="parent",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "B",
			DapAn2 = "C",	
			Img="tvclimb",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "C",
			DapAn2 = "K",	
			Img="tvclock",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "O",
			DapAn2 = "I",	
			Img="tvcloth",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "husband",
			DapAn2 = "wife",	
			Img="husband",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "wife",
			DapAn2 = "husband",	
			Img="wife",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "24",
			DapAn2 = "25",	
			Img="math114",
		});
		lstInfor.Add (new Infor {
			DapAn1 = ">",
			DapAn2 = "<",	
			Img="math115",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "4",
			DapAn2 = "6",	
			Img="math116",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "grandparents",
			DapAn2 = "grand",	
			Img="grandparents",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "baby",
			DapAn2 = "lady",	
			Img="baby",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "twin",
			DapAn2 = "swimming",	
			Img="twin",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "tall",
			DapAn2 = "short",	
			Img="tall",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "false",
			DapAn2 = "true",	
			Img="math117",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "21",
			DapAn2 = "12",	
			Img="math118",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "26",
			DapAn2 = "23",	
			Img="math119",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "short",
			DapAn2 = "slim",	
			Img="short",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "slim",
			DapAn2 = "big",	
			Img="slim",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "False",
			DapAn2 = "True",	
			Img="tvclose",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "D",
			DapAn2 = "T",	
			Img="tvcloud",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "Y",
			DapAn2 = "A",	
			Img="tvcloudy",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "fat",
			DapAn2 = "far",	
			Img="fat",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "overweight",
			DapAn2 = "slim",	
			Img="overweight",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "21",
			DapAn2 = "24",	
			Img="math120",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "17",
			DapAn2 = "19",	
			Img="math121",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "pretty",
			DapAn2 = "ugly",	
			Img="pretty",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "ugly",
			DapAn2 = "pretty",	
			Img="ugly",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "old",
			DapAn2 = "young",	
			Img="old",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "O",
			DapAn2 = "U",	
			Img="tvcoffee",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "False",
			DapAn2 = "True",	
			Img="tvcoat",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "False",
			DapAn2 = "True",	
			Img="tvcoin",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "young",
			DapAn2 = "old",	
			Img="young",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "36",
			DapAn2 = "38",	
			Img="math122",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "69",
			DapAn2 = "68",	
			Img="math123",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "bald",
			DapAn2 = "beard",	
			Img="bald",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "beard",
			DapAn2 = "bald",	
			Img="beard",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "happy",
			DapAn2 = "poor",	
			Img="happy",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "sad",
			DapAn2 = "funny",	
			Img="sad",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "worried",
			DapAn2 = "excited",	
			Img="worried",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "2",
			DapAn2 = "3",	
			Img="math124",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "8",
			DapAn2 = "7",	
			Img="math125",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "36",
			DapAn2 = "32",	
			Img="math126",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "excited",
			DapAn2 = "depressed",	
			Img="excited",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "depressed",
			DapAn2 = "excited",	
			Img="depressed",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "L",
			DapAn2 = "D",	
			Img="tvcold",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "False",
			DapAn2 = "True",	
			Img="tvcollect",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "False",
			DapAn2 = "True",	
			Img="tvcolour",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "M",
			DapAn2 = "N",	
			Img="tvcomb",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "delighted",
			DapAn2 = "worried",	
			Img="delighted",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "surprised",
			DapAn2 = "bored",	
			Img="surprised",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "relaxed",
			DapAn2 = "stressed",	
			Img="relaxed",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "6",
			DapAn2 = "5",	
			Img="math127",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "stressed",
			DapAn2 = "relaxed",	
			Img="stressed",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "False",
			DapAn2 = "True",	
			Img="tvcommon",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "AR",
			DapAn2 = "AL",	
			Img="tvcompare",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "True",
			DapAn2 = "False",	
			Img="tvcomplete",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "P",
			DapAn2 = "T",	
			Img="tvcomputer",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "anxious",
			DapAn2 = "excited",	
			Img="anxious",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "28",
			DapAn2 = "32",	
			Img="math128",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "21",
			DapAn2 = "24",	
			Img="math129",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "<",
			DapAn2 = ">",	
			Img="math130",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "tired",
			DapAn2 = "happy",	
			Img="tired",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "exhausted",
			DapAn2 = "strong",	
			Img="exhausted",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "angry",
			DapAn2 = "beard",	
			Img="angry",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "-5",
			DapAn2 = "6",	
			Img="math131",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "21",
			DapAn2 = "-21",	
			Img="math132",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "28",
			DapAn2 = "34",	
			Img="math133",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "furious",
			DapAn2 = "relaxed",	
			Img="furious",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "crazy",
			DapAn2 = "happy",	
			Img="crazy",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "unhappy",
			DapAn2 = "happy",	
			Img="unhappy",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "C",
			DapAn2 = "M",	
			Img="tvcondition",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "False",
			DapAn2 = "True",	
			Img="tvcontinue",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "True",
			DapAn2 = "False",	
			Img="tvcontrol",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "O",
			DapAn2 = "U",	
			Img="tvcook",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "stupid",
			DapAn2 = "smart",	
			Img="stupid",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "30",
			DapAn2 = "35",	
			Img="math134",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "false",
			DapAn2 = "true",	
			Img="math135",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "1",
			DapAn2 = "3",	
			Img="math136",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "29",
			DapAn2 = "28",	
			Img="math137",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "23",
			DapAn2 = "22",	
			Img="math138",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "funny",
			DapAn2 = "sad",	
			Img="funny",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "candle",
			DapAn2 = "handle",	
			Img="candle",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "cotton",
			DapAn2 = "cartoon",	
			Img="cotton",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "P",
			DapAn2 = "T",	
			Img="tvcopper",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "True",
			DapAn2 = "Fasle",	
			Img="tvcorn",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "ER",
			DapAn2 = "ES",	
			Img="tvcorner",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "True",
			DapAn2 = "False",	
			Img="tvcorrect",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "envelopes",
			DapAn2 = "bag",	
			Img="envelopes",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "38",
			DapAn2 = "42",	
			Img="math139",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "6",
			DapAn2 = "7",	
			Img="math140",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "true",
			DapAn2 = "false",	
			Img="math141",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "false",
			DapAn2 = "true",	
			Img="math142",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "true",
			DapAn2 = "false",	
			Img="math143",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "glue",
			DapAn2 = "blue",	
			Img="glue",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "light bulb",
			DapAn2 = "lamp",	
			Img="lightbulb",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "matches",
			DapAn2 = "match",	
			Img="matches",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "T",
			DapAn2 = "S",	
			Img="tvcontain",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "False",
			DapAn2 = "True",	
			Img="tvcountry",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "S",
			DapAn2 = "T",	
			Img="tvcourse",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "false",
			DapAn2 = "true",	
			Img="math144",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "false",
			DapAn2 = "true",	
			Img="math145",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "scissors",
			DapAn2 = "knife",	
			Img="scissors",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "sellotape",
			DapAn2 = "stupid",	
			Img="sellotape",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "V",
			DapAn2 = "Z",	
			Img="tvcover",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "H",
			DapAn2 = "D",	
			Img="tvcrash",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "stamps",
			DapAn2 = "envelopes",	
			Img="stamps",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "false",
			DapAn2 = "true",	
			Img="math146",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "pen",
			DapAn2 = "pencil",	
			Img="pen",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "pencil",
			DapAn2 = "pen",	
			Img="pencil",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "tissues",
			DapAn2 = "tennis",	
			Img="tissues",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "False",
			DapAn2 = "True",	
			Img="tvcross",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "Y",
			DapAn2 = "I",	
			Img="tvcry",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "True",
			DapAn2 = "False",	
			Img="tvcupboard",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "toothpaste",
			DapAn2 = "tooth",	
			Img="toothpaste",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "true",
			DapAn2 = "false",	
			Img="math147",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "false",
			DapAn2 = "true",	
			Img="math148",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "detergent",
			DapAn2 = "brush",	
			Img="detergent",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "soap",
			DapAn2 = "detergent",	
			Img="soap",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "hammer",
			DapAn2 = "arm",	
			Img="hammer",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "drill",
			DapAn2 = "bill",	
			Img="drill",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "true",
			DapAn2 = "false",	
			Img="math149",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "true",
			DapAn2 = "false",	
			Img="math150",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "ladder",
			DapAn2 = "stair",	
			Img="ladder",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "pliers",
			DapAn2 = "apply",	
			Img="pliers",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "ruler",
			DapAn2 = "mouse",	
			Img="ruler",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "saw",
			DapAn2 = "law",	
			Img="saw",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "false",
			DapAn2 = "true",	
			Img="math151",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "screwdriver",
			DapAn2 = "drill",	
			Img="screwdriver",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "spanner",
			DapAn2 = "span",	
			Img="spanner",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "false",
			DapAn2 = "true",	
			Img="math152",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "C",
			DapAn2 = "T",	
			Img="tvdance",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "True",
			DapAn2 = "False",	
			Img="tvdangerous",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "A",
			DapAn2 = "I",	
			Img="tvdark",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "bored",
			DapAn2 = "delighted",	
			Img="bored",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "false",
			DapAn2 = "true",	
			Img="math153",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "false",
			DapAn2 = "true",	
			Img="math154",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "nail",
			DapAn2 = "knife",	
			Img="nail",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "screw",
			DapAn2 = "toothpaste",	
			Img="screw",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "brick",
			DapAn2 = "bring",	
			Img="brick",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "U",
			DapAn2 = "N",	
			Img="tvdaughter",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "True",
			DapAn2 = "False",	
			Img="tvdead",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "true",
			DapAn2 = "false",	
			Img="math155",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "false",
			DapAn2 = "true",	
			Img="math156",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "needle",
			DapAn2 = "need",	
			Img="needle",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "false",
			DapAn2 = "true",	
			Img="math157",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "false",
			DapAn2 = "true",	
			Img="math158",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "sandpaper",
			DapAn2 = "pencil",	
			Img="sandpaper",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "tile",
			DapAn2 = "tired",	
			Img="tile",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "wire",
			DapAn2 = "wine",	
			Img="wire",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "car",
			DapAn2 = "bike",	
			Img="car",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "plane",
			DapAn2 = "train",	
			Img="plane",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "false",
			DapAn2 = "true",	
			Img="math159",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "C",
			DapAn2 = "Z",	
			Img="tvdecide",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "True",
			DapAn2 = "False",	
			Img="tvdecrease",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "E",
			DapAn2 = "I",	
			Img="tvdeep",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "boat",
			DapAn2 = "bicycle",	
			Img="boat",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "bicycle",
			DapAn2 = "moto",	
			Img="bicycle",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "P",
			DapAn2 = "W",	
			Img="tvdepend",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "True",
			DapAn2 = "False",	
			Img="tvdestroy",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "False",
			DapAn2 = "True",	
			Img="tvdevelop",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "true",
			DapAn2 = "false",	
			Img="math160",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "<",
			DapAn2 = ">",	
			Img="math161",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "passport",
			DapAn2 = "password",	
			Img="passport",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "=",
			DapAn2 = "<",	
			Img="math162",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "5",
			DapAn2 = "2",	
			Img="math163",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "0",
			DapAn2 = "100",	
			Img="math164",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "D",
			DapAn2 = "C",	
			Img="tvdifferent",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "I",
			DapAn2 = "E",	
			Img="tvdifficult",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "N",
			DapAn2 = "S",	
			Img="tvdinner",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "train",
			DapAn2 = "boat",	
			Img="train",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "198",
			DapAn2 = "188",	
			Img="math165",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "-15",
			DapAn2 = "-23",	
			Img="math166",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "false",
			DapAn2 = "true",	
			Img="math167",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "false",
			DapAn2 = "true",	
			Img="math168",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "map",
			DapAn2 = "tap",	
			Img="map",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "suitcase",
			DapAn2 = "bag",	
			Img="suitcase",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "false",
			DapAn2 = "true",	
			Img="math169",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "false",
			DapAn2 = "true",	
			Img="math170",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "captain",
			DapAn2 = "employee",	
			Img="captain",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "False",
			DapAn2 = "True",	
			Img="tvdirection",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "Y",
			DapAn2 = "U",	
			Img="tvdirty",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "True",
			DapAn2 = "False",	
			Img="tvdiscover",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "seatbelt",
			DapAn2 = "line",	
			Img="seatbelt",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "true",
			DapAn2 = "false",	
			Img="math171",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "false",
			DapAn2 = "true",	
			Img="math172",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "95",
			DapAn2 = "99",	
			Img="math173",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "90",
			DapAn2 = "100",	
			Img="math174",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "motorbike",
			DapAn2 = "bicycle",	
			Img="motorbike",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "O",
			DapAn2 = "A",	
			Img="tvdog",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "R",
			DapAn2 = "A",	
			Img="tvdoor",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "B",
			DapAn2 = "T",	
			Img="tvdouble",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "lorry",
			DapAn2 = "glory",	
			Img="lorry",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "44",
			DapAn2 = "24",	
			Img="math175",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "true",
			DapAn2 = "false",	
			Img="math176",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "11",
			DapAn2 = "9",	
			Img="math177",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "R",
			DapAn2 = "S",	
			Img="tvdraw",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "U",
			DapAn2 = "A",	
			Img="tvnature",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "True",
			DapAn2 = "False",	
			Img="tvdream",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "22",
			DapAn2 = "12",	
			Img="math178",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "taxi",
			DapAn2 = "car",	
			Img="taxi",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "R",
			DapAn2 = "L",	
			Img="tvdress",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "R",
			DapAn2 = "S",	
			Img="tvdrink",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "False",
			DapAn2 = "True",	
			Img="tvduty",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "tractor",
			DapAn2 = "tank",	
			Img="tractor",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "69",
			DapAn2 = "89",	
			Img="math179",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "truck",
			DapAn2 = "snuck",	
			Img="truck",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "pilot",
			DapAn2 = "sailor",	
			Img="pilot",
		});
		lstInfor.Add (new Infor {
			DapAn1 = "19",
			DapAn2 = "45",	
			Img="math180",
		});
		// New questions are added by appending entries like this one and placing a sprite with the
		// matching Img name in a Resources folder. The cycle check below reads lstInfor.Count, so
		// it adjusts to the new length without other changes.
		lstInfor.Add (new Infor {
			DapAn1 = "freedom",
			DapAn2 = "freeze",	
			Img="freedom",
		});
		// Same as lstSave.Count < lstInfor.Count: at least one index is still unused. With a
		// 3-entry table, a question is chosen while lstSave holds 0, 1 or 2 indices, and at 3 the
		// else branch starts a new cycle.
		if (lstSave.Count <= lstInfor.Count-1) {
			// The max argument is exclusive, so the result lies between 0 and Count - 1.
			// GetRandomInt rejects indices already in lstSave, and the check above guarantees that
			// at least one is free.
			rand = GetRandomInt(0,lstInfor.Count);
			// Recording the index here is what keeps it out of later picks until the cycle is
			// cleared.
			lstSave.Add (rand);
			// Random.Range with int arguments excludes the upper bound, so the pick is 0 or 1, each
			// about half the time. It decides which button gets the right answer.
			switch (Random.Range (0, 2)) {
			// Entry text on button 1: button 1 gets idAnkser 1, so pressing it scores.
			case 0:
				txtDapAn1.text = lstInfor [rand].DapAn1;
				txtDapAn2.text = lstInfor [rand].DapAn2;
				// Both buttons are written in each case, so the flag from the previous question
				// never survives into the next one.
				ButtonAnkser1.GetComponent<QuickEngLishAnkserButton> ().idAnkser = 1;
				ButtonAnkser2.GetComponent<QuickEngLishAnkserButton> ().idAnkser = 0;
				break;
			// Mirror of case 0: the entry's DapAn1 text moves to button 2, and button 2 becomes
			// the one that scores.
			case 1:
				txtDapAn1.text = lstInfor [rand].DapAn2;
				txtDapAn2.text = lstInfor [rand].DapAn1;
				ButtonAnkser1.GetComponent<QuickEngLishAnkserButton> ().idAnkser = 0;
				ButtonAnkser2.GetComponent<QuickEngLishAnkserButton> ().idAnkser = 1;
				break;
			}

			// Resources.Load looks the name up under a Resources folder and returns null if no
			// sprite has that name, which leaves the image without a sprite for this question.
			imgIcon.sprite = Resources.Load<Sprite> (lstInfor [rand].Img);
		} else {
			// Every index has been asked. Clearing the list and calling InitRandom once more
			// rebuilds the table and picks from a full range, so the player gets a question on
			// this call and a new cycle begins.
			lstSave.Clear ();
			InitRandom ();
		}
	}
	/// <summary>
	/// Picks a random int from min up to, but not including, max that is not in lstSave, by drawing
	/// again until a draw misses the list. With N indices of which k are used, a draw succeeds with
	/// chance (N-k)/N, so it takes N/(N-k) draws on average: 10 indices with 9 used averages 10
	/// draws. The loop ends only if some index in the range is free, which InitRandom checks before
	/// calling.
	/// </summary>
	private int GetRandomInt(int min,int max){
		int index = Random.Range (min, max);
		// List.Contains scans the list, so each test costs time proportional to the number of
		// indices already asked in this cycle.
		while(lstSave.Contains(index)){
			index = Random.Range (min, max);
		}
		return index;
	}
	/// <summary>
	/// Handler for the first answer button. It checks that button's idAnkser: with 1 the run
	/// continues with a point and a new question, otherwise the run ends as GAME OVER.
	/// </summary>
	public void btn1(){
		if (ButtonAnkser1.GetComponent<QuickEngLishAnkserButton>().idAnkser == 1) {
			adSource.PlayOneShot (clipScore);
			// The first correct answer of a run is what starts the timer, because Start and
			// btnTryGame leave isActive false.
			isActive = true;
			score++;
			// The next question is set up before the timer refill. Both happen in the same frame,
			// so Update sees the new question and the full timer together.
			CallInitGame();
			// Refills the timer to 120 frames for the next question, subject to the slider's own
			// min and max clamping.
			sliderTimer.value = 120;
		} else {
			// Set before the panel appears so that Update's time-out check cannot also fire and
			// replace this GAME OVER text with TIME OUT.
			isFail = true;
			adSource.PlayOneShot (clipFail);
			// Stops Update from draining the slider after a wrong answer.
			isActive = false;
			PanelOver.SetActive (true);
			txtOver.text = "GAME OVER";
			AdsControler.adsInstance.ShowApplovinAds (3);
			// A time out in Update sends the statistics too, but shows no ad.
			PlayFabControler.PFC.SetStats ();
			// Freezes anything driven by scaled time. Update and button clicks still run, which is
			// why isFail and isActive are set above.
			Time.timeScale = 0;
		}
	}
	/// <summary>
	/// Handler for the second answer button. It makes the same decision as btn1 but reads
	/// ButtonAnkser2's idAnkser.
	/// </summary>
	public void btn2(){
		if (ButtonAnkser2.GetComponent<QuickEngLishAnkserButton>().idAnkser == 1) {
			adSource.PlayOneShot (clipScore);
			isActive = true;
			score++;
			CallInitGame();
			// Refills the timer after the next question is set, as in btn1.
			sliderTimer.value = 120;
		}else {
			// Blocks the time-out branch in Update from firing on top of this GAME OVER, as in
			// btn1.
			isFail = true;
				adSource.PlayOneShot (clipFail);
				PanelOver.SetActive(true);
				txtOver.text="GAME OVER";
				AdsControler.adsInstance.ShowApplovinAds (3);
			PlayFabControler.PFC.SetStats ();
				Time.timeScale = 0;
		}
	}
	/// <summary>
	/// Starts a new run in the same scene without reloading it. Each field that a run changes is
	/// reset here, so the order matters only in that the slider must be refilled in this same call,
	/// before the next Update.
	/// </summary>
	public void btnTryGame(){
		isFail = false;
		// Starts a fresh question cycle, so questions asked in the previous run can appear again.
		lstSave.Clear ();
		// Undoes the freeze set by either ending, so scaled time runs again.
		Time.timeScale = 1;
		// As in Start, the timer waits for the first correct answer before it drains.
		isActive = false;
		score = 0;
		PanelOver.SetActive (false);
		// The question is chosen after lstSave is cleared, so it is drawn from the full table.
		CallInitGame();
		// Needed because isFail is now false and the slider may have stopped at 0 after a time
		// out. Without the refill, the next Update would end the new run at once.
		sliderTimer.value = 120;
		// Turns off the time-out sound object, which Update turns on only when time runs out.
		soundOver.SetActive (false);
	}
	/// <summary>
	/// Returns to the "catalog" scene. It plays a camera exit transition and an ad, then loads the
	/// scene after a short wait.
	/// </summary>
	public void btnMenu(){
		// WaitForSeconds counts scaled time, so if the run ended with timeScale at 0 the coroutine
		// below would never finish unless time is restored first.
		Time.timeScale = 1;
		lstSave.Clear ();
		panelLoading.SetActive(true);
		Com.LuisPedroFonseca.ProCamera2D.ProCamera2DTransitionsFX.Instance.TransitionExit();
		AdsControler.adsInstance.ShowApplovinAds (1);
		// The scene load is delayed through the coroutine so the loading panel and the exit
		// transition have half a second to show first.
		StartCoroutine(WaitLoadScene());
	}
	/// <summary>
	/// Waits 0.5 seconds of scaled time, then loads the scene named "catalog", which must be in the
	/// build's scene list for LoadScene to find it.
	/// </summary>
	private IEnumerator WaitLoadScene(){
		yield return new WaitForSeconds (0.5f);
		SceneManager.LoadScene ("catalog");
	}
	/// <summary>
	/// Asks PlayFab for the top of the leaderboard and opens the panel at once. The rows arrive
	/// later through OnGetLeaderBoard, or OnErrorLeaderBoard logs the failure and the panel stays
	/// empty.
	/// </summary>
	public void GetAllLeaderBoard(){
		// Requests up to 50 entries starting at zero-based position 0, for the statistic named by
		// the same string this file uses as its PlayerPrefs key.
		var request = new PlayFab.ClientModels.GetLeaderboardRequest{StartPosition=0,StatisticName="HightScorekittyEnglish",MaxResultsCount = 50};
		PlayFab.PlayFabClientAPI.GetLeaderboard (request, OnGetLeaderBoard, OnErrorLeaderBoard);
		// The panel is shown before the request completes, so it can appear empty for a moment.
		panelLeaderBoard.SetActive (true);
	}
	/// <summary>
	/// Builds one row under Content for each returned entry. Rows are only added here, so calling
	/// GetAllLeaderBoard again before CloseLeaderBoard puts a second set of rows under the first.
	/// </summary>
	void OnGetLeaderBoard(PlayFab.ClientModels.GetLeaderboardResult result){
		foreach (var item in result.Leaderboard) {
			// The two-argument Instantiate parents the copy to Content, so the container's layout
			// places each row in the order the results arrive.
			GameObject newObj = Instantiate (listingObj,Content);
			LeaderBoardListing listing = newObj.GetComponent<LeaderBoardListing> ();
			listing.txtName.text = item.DisplayName;
			listing.txtScore.text = item.StatValue.ToString ();
			// PlayFab positions start at 0, so one is added for display: Position 0 shows "1", and
			// Position 9 shows "10".
			listing.txtStt.text = (item.Position + 1).ToString ();
			// Chooses the rank icon from the zero-based position. For example, Position 2 shows
			// "3" with Top3, and Position 5 shows "6" with TopOther.
			switch (item.Position) {
			case 0:
				listing.iconTop.sprite = Top1;
				break;
			case 1:
				listing.iconTop.sprite = Top2;
				break;
			case 2:
				listing.iconTop.sprite = Top3;
				break;
			default:
				listing.iconTop.sprite = TopOther;
				break;
			}
		}
	}
	/// <summary>
	/// Error callback for the leaderboard request. It only writes PlayFab's error report to the
	/// Unity console and does not close the panel.
	/// </summary>
	void OnErrorLeaderBoard(PlayFab.PlayFabError error){
		Debug.LogError (error.GenerateErrorReport ());
	}
	/// <summary>
	/// Hides the panel and removes every row that OnGetLeaderBoard created, so the next
	/// GetAllLeaderBoard starts with an empty list.
	/// </summary>
	public void CloseLeaderBoard(){
		panelLeaderBoard.SetActive (false);
		// Walks the children from last to first. Destroy takes effect at the end of the frame, so
		// the children stay in place while the loop indexes them.
		for (int i = Content.childCount - 1; i >= 0; i--) {
			Destroy (Content.GetChild(i).gameObject);
		}
	}
}
