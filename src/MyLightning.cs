/*
 * Draws a brief flickering line between two points: SetLine stores the ends, picks the jitter
 * axis, draws once and schedules Remove to recycle the object after 0.2 seconds, while Update
 * redraws it each frame with new random offsets.
 */
using DG.Tweening;
using UnityEngine;

public class MyLightning : MonoBehaviour
{
    public LineRenderer Line;
    public int Num = 5;
    public Vector2 Distance;
    public Vector2 StartPos, EndPos;
    public int count;
    bool _hor;
    public void SetLine(int num,Vector2 s, Vector2 e)
    {
        // A gap over 0.2 units in x counts as horizontal, so the jitter goes on y.
        if(Mathf.Abs(s.x - e.x) > 0.2f){
            _hor = true;
        }
        else{
            _hor = false;
        }

        num = (int)(Vector2.Distance(e, s) / 0.2f);
        StartPos = s;
        EndPos = e;

        Distance =( e-s )/ (num+1);
        count = 50;
        Update();
        
        Invoke("Remove", 0.2f);
    }
    void Remove(){
        this.gameObject.Recycle();
    }
    void Update()
    {
        // At 0.87 units apart, Num is 10 and Distance is a ninth of the span, so vertex 9 lands on
        // EndPos.
        Num = (int)(Vector2.Distance(StartPos, EndPos) / 0.087f);

        Distance = (EndPos - StartPos) / (Num - 1);
        count = 0;
        Line.SetVertexCount(Num);
        Line.SetPosition(0, StartPos);
       
        if(_hor){
            for (int i = 1; i < Num - 1; i++)
            {
                Vector2 chaos = Distance * i + StartPos + new Vector2(0,Random.Range(-0.15f, 0.15f));
                Line.SetPosition(i, chaos);
            }
        
        }
        else{
            for (int i = 1; i < Num - 1; i++)
            {
                Vector2 chaos = Distance * i + StartPos + new Vector2(Random.Range(-0.15f, 0.15f),0);
                Line.SetPosition(i, chaos);
            }
        }
        
        Line.SetPosition(Num - 1, EndPos);
    }

}
