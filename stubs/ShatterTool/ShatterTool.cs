// Stand-in for ShatterTool (splitting a mesh is a renderer's work): SplitIngredient gives planes+1
// copies of its object, in order along the cut.
using UnityEngine;

public class ShatterTool : MonoBehaviour
{
    public GameObject[] SplitIngredient(Plane[] planes)
    {
        var pieces = new GameObject[planes.Length + 1];
        for (int i = 0; i < pieces.Length; i++)
        {
            pieces[i] = Instantiate(gameObject);
            pieces[i].name = gameObject.name + " piece " + i;
        }
        return pieces;
    }
}
