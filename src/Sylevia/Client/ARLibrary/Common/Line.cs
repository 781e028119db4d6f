using UnityEngine;

namespace Sylevia.Client.ARLibrary.Common
{
    /// <summary>
    /// A line of a page's gl_painter: the hierarchy paths of its two end points, its color and
    /// whether it is dashed.
    /// </summary>
    public class Line
    {
        public string startPointStr;
        public string endPointStr;
        public Color color;
        public bool isDashed;
    }
}
