/*
 * Moves the object along a line between two world points according to a vertical swipe offset, and
 * records when a full up-then-down stroke has been made.
 */
using UnityEngine;

namespace KitchenScene
{
	public class ShredIngredientController : MonoBehaviour
	{
		private GameObject emptyGO;
		private Vector3 shredderStartPosition = new Vector3(0.027f, 0.059f, 0.037f);
		private Vector3 shredderEndPosition = new Vector3(-0.008f, 0.02f, -0.012f);
		public bool isTopReached;
		public bool isBottomReached;

		/// <summary>
		/// Captures the line ends as the world positions 0.1 local units either side on x, so it
		/// must run while the object is in its rest pose.
		/// </summary>
		public void Reset()
		{
			if (emptyGO == null)
			{
				emptyGO = new GameObject();
			}

			emptyGO.transform.parent = this.transform;
			emptyGO.transform.localScale = Vector3.zero;
			emptyGO.transform.localEulerAngles = Vector3.zero;
			
			emptyGO.transform.localPosition = new Vector3(0.1f, 0, 0);
			shredderStartPosition = emptyGO.transform.position;
			emptyGO.transform.localPosition = new Vector3(-0.1f, 0, 0);
			shredderEndPosition = emptyGO.transform.position;
			isBottomReached = false;
		}

		public void UpdateShredderPosition(float positionPercentage)
		{
			// Scaling by 4 and clamping to ±0.5 maps the offset range -0.125..0.125 onto the whole
			// line, so 0.25 lands on the start point; isBottomReached is set only once the top has
			// been reached first.
			positionPercentage *= 4f;
			this.transform.position = shredderEndPosition + (shredderStartPosition - shredderEndPosition) *
				(Mathf.Clamp(positionPercentage,-0.5f, 0.5f) + 0.5f);
			
			if(positionPercentage >= 0.2f)
			{
				this.isTopReached = true;
			}

			if (positionPercentage <= -0.4f)
			{
				if (isTopReached)
				{
					isBottomReached = true;
					isTopReached = false;
				}
			}
		}
	}
}
