using UnityEngine;

namespace Sylevia.Client.ARLibrary.Common
{
    /// <summary>
    /// A triangle of a page's fragment_painter: the hierarchy paths of its three points and its
    /// color.
    /// </summary>
    public class Triangle
    {
        public string p1Str;
        public string p2Str;
        public string p3Str;
        public Color color;
    }
}
