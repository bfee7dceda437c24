// Plain stand-in for the outline effect package's Outlinable component: draws nothing, keeps its
// enabled state.
using UnityEngine;

namespace EPOOutline
{
    public class Outlinable : MonoBehaviour
    {
    }
}
