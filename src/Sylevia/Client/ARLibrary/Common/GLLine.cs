using UnityEngine;

namespace Sylevia.Client.ARLibrary.Common
{
    /// <summary>
    /// A line GLLinePainter draws between two transforms; a dashed one is drawn as dashes of
    /// dashLen with gaps of dashGapLen.
    /// </summary>
    public class GLLine
    {
        public Transform startPoint;
        public Transform endPoint;
        public Color color;
        public bool isDashed;
        public float dashLen;
        public float dashGapLen;
    }
}
