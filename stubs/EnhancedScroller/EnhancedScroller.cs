// Stand-in for EnhancedUI.EnhancedScroller.EnhancedScroller (EnhancedScroller): a vertical list
// whose cells come from its Delegate. Every cell stays live under the child "Container" (no
// virtualisation); cells of the previous load are recycled under an inactive "Recycled Cells".
using System.Collections.Generic;
using UnityEngine;

namespace EnhancedUI.EnhancedScroller
{
    public delegate void CellViewVisibilityChangedDelegate(EnhancedScrollerCellView cellView);

    public class EnhancedScroller : MonoBehaviour
    {
        public CellViewVisibilityChangedDelegate cellViewVisibilityChanged;

        private readonly List<EnhancedScrollerCellView> activeCells = new List<EnhancedScrollerCellView>();
        private readonly List<EnhancedScrollerCellView> recycledCells = new List<EnhancedScrollerCellView>();
        private Transform container;
        private Transform recycledContainer;

        public IEnhancedScrollerDelegate Delegate { get; set; }

        // Drops the cells shown so far and asks the delegate for every cell again, top to bottom.
        // The scroll position is not kept: all cells are shown.
        public void ReloadData(float scrollPositionFactor = 0)
        {
            if (container == null)
            {
                container = new GameObject("Container", typeof(RectTransform)).transform;
                container.SetParent(transform, false);
                recycledContainer = new GameObject("Recycled Cells", typeof(RectTransform)).transform;
                recycledContainer.SetParent(transform, false);
                recycledContainer.gameObject.SetActive(false);
            }
            foreach (EnhancedScrollerCellView cell in activeCells.ToArray())
            {
                if (cell != null)
                {
                    cell.transform.SetParent(recycledContainer, false);
                    recycledCells.Add(cell);
                    cell.active = false;
                    if (cellViewVisibilityChanged != null)
                    {
                        cellViewVisibilityChanged(cell);
                    }
                }
            }
            activeCells.Clear();
            if (Delegate == null)
            {
                return;
            }
            int count = Delegate.GetNumberOfCells(this);
            float offset = 0f;
            for (int i = 0; i < count; i++)
            {
                float size = Delegate.GetCellViewSize(this, i);
                EnhancedScrollerCellView cell = Delegate.GetCellView(this, i, i);
                cell.dataIndex = i;
                cell.active = true;
                cell.transform.SetParent(container, false);
                cell.transform.localPosition = new Vector3(0f, -offset, 0f);
                RectTransform rect = cell.transform as RectTransform;
                if (rect != null)
                {
                    rect.sizeDelta = new Vector2(rect.sizeDelta.x, size);
                }
                offset += size;
                activeCells.Add(cell);
                if (cellViewVisibilityChanged != null)
                {
                    cellViewVisibilityChanged(cell);
                }
            }
            RectTransform content = container as RectTransform;
            if (content != null)
            {
                content.sizeDelta = new Vector2(content.sizeDelta.x, offset);
            }
        }

        // A recycled cell made from a prefab with the same cellIdentifier, else a new copy of it.
        public EnhancedScrollerCellView GetCellView(EnhancedScrollerCellView cellPrefab)
        {
            foreach (EnhancedScrollerCellView cell in recycledCells)
            {
                if (cell != null && cell.cellIdentifier == cellPrefab.cellIdentifier)
                {
                    recycledCells.Remove(cell);
                    return cell;
                }
            }
            GameObject copy = Instantiate(cellPrefab.gameObject);
            return copy.GetComponent<EnhancedScrollerCellView>();
        }
    }
}
