/*
 * Splits an ingredient with its ShatterTool and sorts the pieces into one kept as current, one set
 * aside at the first or last end, and the rest renamed as numbered components. After a successful
 * split the original object is deactivated and destroyed.
 */
using UnityEngine;

[System.Serializable]
public class ObjectSeperatorResult
{
	public GameObject resultIngredient;
	public GameObject[] components;
	public GameObject firstPart;
	public GameObject lastPart;
	public ObjectSeperatorResult(GameObject resultIngredient, GameObject[] components, GameObject firstPart, GameObject lastPart)
	{
		this.resultIngredient = resultIngredient;
		this.components = components;
		this.firstPart = firstPart;
		this.lastPart = lastPart;
	}
}
public class ObjectSeperator : MonoBehaviour
{
	public enum ObjectSeperatorKeepAsCurrentType
	{
		FirstPartAsCurrent,
		LastPartAsCurrent,
		Neither
	}
	public enum ObjectSeperatorDestroyType
	{
		DestroyFirst,
		Destroylast,
		Neither
	}
	public ObjectSeperatorResult returnData;
	
	public ObjectSeperatorResult ChopIngredientBasedOnCutPlane ( GameObject currentIngredient,
		ShatterTool currentShatterTool, Plane[] splitPlane, int componentIndex,
		ObjectSeperatorKeepAsCurrentType keepAsCurrentType, ObjectSeperatorDestroyType destroyType)
	{
		currentIngredient.transform.parent = null;
		GameObject lastIngredient = currentIngredient;
		GameObject destroyFirstIngredient = null;
		GameObject destroyLastIngredient = null;


		var components = currentShatterTool.SplitIngredient(splitPlane);
		// Fewer than two pieces means the split failed, so any lone piece is discarded and the
		// original is returned.
		if (components.Length <= 1)
		{
			DebugLogger.Log("Shatter was unsuccessful");
			returnData = new ObjectSeperatorResult(currentIngredient, null, null, null);
			if (components.Length == 1)
			{
				Destroy(components[0]);
			}
			return returnData;
		}
		
		else
		{
			if (destroyType == ObjectSeperatorDestroyType.DestroyFirst)
			{
				destroyFirstIngredient = components[0];
				// Pieces taken out of the array are set to null so the renaming loop skips them
				// and components holds only the leftovers.
				components[0] = null;
				if (keepAsCurrentType == ObjectSeperatorKeepAsCurrentType.LastPartAsCurrent)
				{
					currentIngredient = components[components.Length - 1];
					components[components.Length - 1] = null;
				}
			}
			else if (destroyType == ObjectSeperatorDestroyType.Destroylast)
			{
				destroyLastIngredient = components[components.Length - 1];
				components[components.Length - 1] = null;
				if (keepAsCurrentType == ObjectSeperatorKeepAsCurrentType.FirstPartAsCurrent)
				{
					currentIngredient = components[0];
					components[0] = null;
				}
			}
			else if (destroyType == ObjectSeperatorDestroyType.Neither)
			{
				if (keepAsCurrentType == ObjectSeperatorKeepAsCurrentType.FirstPartAsCurrent)
				{
					currentIngredient = components[0];
					components[0] = null;
				}
				else if (keepAsCurrentType == ObjectSeperatorKeepAsCurrentType.LastPartAsCurrent)
				{
					currentIngredient = components[components.Length - 1];
					components[components.Length - 1] = null;
				}
			}

			for (int j = 0; j < components.Length; j++)
			{
				if (components[j] != null)
				{
					// componentIndex is a copy, so numbering starts at the caller's value on every
					// call; from 3 with two leftovers the names are Component3 and Component4.
					components[j].name = "Component" + componentIndex;
					Destroy(components[j].GetComponent<ShatterTool>());
					componentIndex += 1;
				}
			}

			// Deactivating first hides the object at once, because Destroy only takes effect at
			// the end of the frame.
			lastIngredient.SetActive(false);
			Destroy(lastIngredient);
			// The pieces set aside at either end are returned in firstPart and lastPart and are
			// not destroyed here.
			returnData = new ObjectSeperatorResult(currentIngredient, components, destroyFirstIngredient,
				destroyLastIngredient);
			return returnData;
		}
	}
}
