/*
 * Shows a row of page numbers for a bookshelf: the current page in the middle, up to two
 * neighbours on each side, and previous/next arrows. Init hides the row, places the neighbours
 * beside the center cell and hooks up the clicks. Clicks only dispatch swipeToPageSignal with the
 * page one before or after the center. The center page changes only through SwipePage. SetMaxPage
 * and SwipePage both end in AjustPageShow, which rewrites the labels and switches cells and arrows
 * on or off.
 */
using strange.extensions.injector.api;
using strange.extensions.mediation.impl;
using strange.extensions.signal.impl;
using UnityEngine;
using UnityEngine.UI;

namespace Sylevia.Client.ARLibrary.BookShelf
{
	public class PageView : View 
	{	
		public Canvas canvas;
		public Text centerText;
		public Text leftText1;
		public Text leftText2;
		public Text rightText1;
		public Text rightText2;
		public GameObject center;
		public GameObject left1;
		public GameObject left2;
		public GameObject right1;
		public GameObject right2;
		public GameObject next;
		public GameObject previous;

		/// <summary>
		/// Current middle page, starting at 1. SwipePage changes it by one with no bounds check.
		/// </summary>
		private int numberCenter = 1;
		/// <summary>
		/// Gap between cells, as a fraction of this view's width.
		/// </summary>
		private float gapPageNumberRatio = 0.05f;
		private int totalPage;
		private string textCenter = "1";

		public Signal<int> swipeToPageSignal = new Signal<int>();

		public void Init()
		{
			Hide();
			centerText.text = textCenter;
			left1.SetActive(false);
			left2.SetActive(false);
			right1.SetActive(false);
			right2.SetActive(false);
			next.SetActive(false);
			previous.SetActive(false);
			// Runs only here, so cells keep the positions computed from the center at Init time.
			CalculatePosition();
			var left1Button = left1.transform.GetComponent<Button>();
			var right1Button = right1.transform.GetComponent<Button>();
			var nextButton = next.transform.GetComponent<Button>();
			var previousButton = previous.transform.GetComponent<Button>();
			left1Button.onClick.AddListener(OnLeft1Click);
			right1Button.onClick.AddListener(OnRight1CLick);
			nextButton.onClick.AddListener(OnNextClick);
			previousButton.onClick.AddListener(OnPreviousClick);
		}

		/// <summary>
		/// Only asks for the page; the displayed numbers change when SwipePage is called.
		/// </summary>
		private void OnLeft1Click()
		{
			this.swipeToPageSignal.Dispatch(numberCenter - 1);
		}

		private void OnRight1CLick()
		{
			this.swipeToPageSignal.Dispatch(numberCenter + 1);
		}

		private void OnNextClick()
		{
			this.swipeToPageSignal.Dispatch(numberCenter + 1);
		}
		
		private void OnPreviousClick()
		{
			this.swipeToPageSignal.Dispatch(numberCenter - 1);
		}
		
		private void CalculatePosition()
		{
			var size = this.transform.GetComponent<RectTransform>();

			var centerSize = center.transform.GetComponent<RectTransform>();
			var left1Size = left1.transform.GetComponent<RectTransform>();
			var left2Size = left2.transform.GetComponent<RectTransform>();
			var right1Size = right1.transform.GetComponent<RectTransform>();
			var right2Size = right2.transform.GetComponent<RectTransform>();
			var nextSize = next.transform.GetComponent<RectTransform>();
			var previousSize = previous.transform.GetComponent<RectTransform>();

			var centerPositionX = center.transform.position.x;
			var centerPositionY = center.transform.position.y;
			var centerPositionZ = center.transform.position.z;

			// Rect sizes are scaled by canvas.scaleFactor to match transform.position. Example:
			// center width 100, view width 800, scale 2 gives centerWidth 200 and a gap of 80, so
			// left1 sits at x−183 and right1 at x+180.
			var centerWidth = centerSize.rect.width*canvas.scaleFactor;
			var numberWidth = left1Size.rect.width * canvas.scaleFactor;
			var distancenumberPage = size.rect.width * canvas.scaleFactor * gapPageNumberRatio;
			
			center.transform.position = new Vector3(centerPositionX, centerPositionY, centerPositionZ);

			left1.transform.position = new Vector3(centerPositionX- centerWidth/2-3-distancenumberPage, centerPositionY, centerPositionZ);
			// left1's width stands in for every number cell.
			left2.transform.position = new Vector3(left1.transform.position.x - numberWidth/2 - distancenumberPage, centerPositionY, centerPositionZ);
			
			previous.transform.position = new Vector3(left2.transform.position.x - numberWidth/2 - distancenumberPage, centerPositionY, centerPositionZ);

			right1.transform.position = new Vector3(centerPositionX + centerWidth/2 +distancenumberPage, centerPositionY, centerPositionZ);
			right2.transform.position = new Vector3(right1.transform.position.x + numberWidth/2 + distancenumberPage, centerPositionY, centerPositionZ);
			
			next.transform.position = new Vector3(right2.transform.position.x + numberWidth/2 + distancenumberPage, centerPositionY, centerPositionZ);
		}

		public void Hide()
		{
			gameObject.SetActive(false);
		}

		public void Show()
		{
			gameObject.SetActive(true);
		}

		public void SetMaxPage(int maxPage)
		{
			totalPage = maxPage;
			// A count of 0 or 1 leaves the row as it was; this method never hides it.
			if (totalPage > 1)
			{
				Show();
			}
			AjustPageShow();
		}
		
		private void AjustPageShow()
		{
			// Labels are written even for hidden cells, e.g. leftText2 holds -1 on page 1.
			centerText.text = "" + numberCenter;
			rightText1.text = "" + (numberCenter + 1);
			rightText2.text = "" + (numberCenter + 2);
			leftText1.text = "" + (numberCenter - 1);
			leftText2.text = "" + (numberCenter - 2);

			// Left side: page 1 shows no numbers, 2 shows one, 3 shows two and hides previous.
			// Above 3, previous is shown and the left cells keep their last state.
			if (numberCenter == 3)
			{
				left1.SetActive(true);
				left2.SetActive(true);
				previous.SetActive(false);
			}
			else if (numberCenter == 2)
			{
				left1.SetActive(true);
				left2.SetActive(false);
			}
			else if (numberCenter == 1)
			{
				left1.SetActive(false);
				left2.SetActive(false);
			}

			if (numberCenter > 3)
			{
				previous.SetActive(true);
			}

			// Pages after the center. Total 5, center 2 gives 3: both right cells and next shown.
			// Center 3 gives 2: both cells shown, next left as it was. 1 hides right2 and next, 0
			// hides all three, and a negative value changes nothing.
			var numberPageNextToCenter = totalPage - numberCenter;

			if (numberPageNextToCenter == 1)
			{
				right2.SetActive(false);
				if (!right1.activeSelf)
				{
					right1.SetActive(true);
				}

				next.SetActive(false);
			}
			else if(numberPageNextToCenter == 0)
			{
				right1.SetActive(false);
				right2.SetActive(false);
				next.SetActive(false);
			}else if (numberPageNextToCenter >= 2)
			{
				if (numberPageNextToCenter > 2)
				{
					next.SetActive(true);
				}
				if (!right1.activeSelf)
				{
					right1.SetActive(true);
				}
				
				if (!right2.activeSelf)
				{
					right2.SetActive(true);
				}
			}
			
		}

		public void SwipePage(BookshelfView.Direction direction)
		{
			// RIGHT moves one page back; any other direction moves one page forward.
			if (direction == BookshelfView.Direction.RIGHT)
			{
				numberCenter--;
			}
			else
			{
				numberCenter++;
			}
			AjustPageShow();
		}
	}
}
