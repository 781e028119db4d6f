using System.Collections;
using UnityEngine;

namespace Sylevia.Common.Util
{
    public class Util
    {
        /// <summary>
        /// Clears points and fills it with the start and end of each dash from start to end: dashes
        /// of dashLen with gaps of gapLen; the last dash stops at end.
        /// </summary>
        public static void GetDashLinePoints(ArrayList points, Vector3 start, Vector3 end, float dashLen, float gapLen)
        {
            points.Clear();
            float length = Vector3.Distance(start, end);
            if (length <= 0 || dashLen <= 0)
            {
                return;
            }
            Vector3 dir = (end - start) / length;
            for (float d = 0; d < length; d += dashLen + gapLen)
            {
                points.Add(start + dir * d);
                points.Add(start + dir * Mathf.Min(d + dashLen, length));
            }
        }
    }
}
