/*
 * A plain value struct that groups an animation's name, its music and its trigger string.
 */
using UnityEngine;

namespace Sylevia.Client.ARLibrary.AR
{
    public struct EduAnimation
    {
        public string name;
        public string animMusic;
        public string triggerName;
    }
}
