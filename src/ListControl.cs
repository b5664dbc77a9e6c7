using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;


public class ListControl : MonoBehaviour
{
    public List<Button> lstButton = new List<Button>();
    public List<Sprite> gameIcon = new List<Sprite>();
    public Sprite[] ArrayIcon;
    public bool firstClick;
    public bool secondClick;
    public int firstIndex;
    public int secondIndex;
    private string firstName;
    private string secondName;
    void Awake() {
        // Loads every sprite in the Resources folder named Icon; their order decides which icons
        // pair up.
        ArrayIcon = Resources.LoadAll<Sprite>("Icon");
    }
    // Start is called before the first frame update
    void Start()
    {
        GetButton();
        AddListener();
        AddSprite();
    }
    private void AddSprite(){
        int countButton = lstButton.Count;
            int n = 0 ;
        // The first half of the buttons takes icons from index 0, and the second half starts again
        // at 0, so each icon appears twice. With 6 buttons that gives 0,1,2,0,1,2. ArrayIcon needs
        // at least count minus count/2 sprites.
        for(int j = 0 ; j < countButton ; j ++){
            
            if(j == countButton/2){
                n = 0 ;
            }
            gameIcon.Add(ArrayIcon[n]);

            n++;

        } 

    }
     private void GetButton(){
        GameObject[] objs = GameObject.FindGameObjectsWithTag("Item");
        // Sorted by name, so each button stands at the index its name gives in OnCardClick.
        System.Array.Sort(objs, (a, b) => int.Parse(a.name).CompareTo(int.Parse(b.name)));
        
        for(int i =0 ; i < objs.Length ; i++){
            lstButton.Add(objs[i].GetComponent<Button>());

        }

     }
    private void AddListener(){
       foreach( Button btn in lstButton){
          btn.onClick.AddListener(OnCardClick);

       }
    }
    private void OnCardClick(){
        // Each button's name is parsed as its index into lstButton and gameIcon, so it must be an
        // integer within both lists.
        // The first tap records and reveals one icon, and the second tap compares and clears both
        // flags, so the next tap starts a new pair.
        if( firstClick == false){
            firstClick = true;
            firstIndex = int.Parse(EventSystem.current.currentSelectedGameObject.name);
            firstName = gameIcon[firstIndex].name;
            lstButton[firstIndex].image.sprite = gameIcon[firstIndex];

            Debug.Log("fisrt name: " + firstName + " First Indeck : " + firstIndex );
            
        }
        
        else  if(secondClick == false ){
            
            secondClick = true ; 
            secondIndex = int.Parse(EventSystem.current.currentSelectedGameObject.name);
            secondName = gameIcon[secondIndex].name;
            lstButton[secondIndex].image.sprite = gameIcon[secondIndex];

            Debug.Log("second name: " + secondName + " second Indeck : " + secondIndex);

            // Same sprite name on a different button counts as a match, so tapping one button
            // twice does not.
            if( firstName == secondName && firstIndex != secondIndex){
                Debug.Log("hai hinh giong nhau" );
            }
            else {
                Debug.Log("hai hinh khac nhau ...." );
            }
            firstClick = false;
            secondClick = false;
            
        }


    }
    // Update is called once per frame
    void Update()
    {
    }
}
