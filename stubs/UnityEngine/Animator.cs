// Stand-in for the Unity engine: the animator as plain state. Nothing is played: it keeps the state
// last asked for, its parameters and how long it has run; root motion is none.
using System.Collections.Generic;

namespace UnityEngine
{
    public struct AnimatorStateInfo
    {
        public float normalizedTime;
    }

    public class Animator : Behaviour
    {
        public float speed = 1f;
        public string CurrentState = "";
        readonly Dictionary<string, float> floats = new Dictionary<string, float>();
        float startTime;

        public Vector3 deltaPosition
        {
            get { return Vector3.zero; }
        }

        public void Play(string stateName, int layer, float normalizedTime)
        {
            CurrentState = stateName;
            startTime = Time.time - normalizedTime;
        }

        public void SetTrigger(string name)
        {
        }

        public void SetFloat(string name, float value)
        {
            floats[name] = value;
        }

        /// <summary>Every state is taken as one second long.</summary>
        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
        {
            return new AnimatorStateInfo { normalizedTime = (Time.time - startTime) * speed };
        }
    }
}
