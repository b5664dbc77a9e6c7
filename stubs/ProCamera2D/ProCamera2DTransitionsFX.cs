// Stand-in for the ProCamera2D plug-in's transitions: a camera effect, it only reports that it ran.
using System;
using UnityEngine;

namespace Com.LuisPedroFonseca.ProCamera2D
{
    public class ProCamera2DTransitionsFX : MonoBehaviour
    {
        public static ProCamera2DTransitionsFX Instance { get { return FindObjectOfType<ProCamera2DTransitionsFX>(); } }

        public void TransitionExit() { Console.WriteLine("camera: exit transition"); }
    }
}
