using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PanelAnim : MonoBehaviour
{
    public Animator animPause;

    public GameObject Panel;
    // Start is called before the first frame update
    void Start()
    {
        Panel.SetActive(false);
        animPause = GetComponent<Animator>();
    }
    // Update is called once per frame
    void Update()
    {
        // Shows the panel on every frame while the static pause flag is set.
        if(GameManagere.checkPause){
            
            Panel.SetActive(true);
        }
    }
    public void btnPause(){
        Panel.SetActive(true);
        animPause.Play("PanelPause");

        // Time stops only after one second, so the PanelPause animation can play first.
        StartCoroutine(CountPause());

    }
    public void btnResume(){
        animPause.Play("PanelPauseUp");
        // A pause pressed less than a second ago must not stop time after this resume.
        StopAllCoroutines();
        Time.timeScale = 1;
           
    }
    IEnumerator CountPause(){
        yield return new WaitForSeconds(1);

        Time.timeScale = 0;
    }

}
