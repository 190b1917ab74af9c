using UnityEngine;

namespace GardenScene
{
    /// <summary>
    /// A reference position in the garden that characters are placed at.
    /// </summary>
    public class ReferencePositionController : MonoBehaviour
    {
    }
}
