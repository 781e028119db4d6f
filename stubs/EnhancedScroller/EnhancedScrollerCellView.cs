// Stand-in for EnhancedUI.EnhancedScroller.EnhancedScrollerCellView (EnhancedScroller): the base of
// a cell's component; the scroller sets its data index and whether it is shown.
using UnityEngine;

namespace EnhancedUI.EnhancedScroller
{
    public class EnhancedScrollerCellView : MonoBehaviour
    {
        // Cells made from prefabs with the same identifier are recycled for each other.
        public string cellIdentifier;

        [HideInInspector]
        public int dataIndex;

        [HideInInspector]
        public bool active;
    }
}
