using System;
using UnityEngine;

namespace KitchenScene
{
    /// <summary>
    /// A food item of the pour-out step that the player drags onto the target.
    /// </summary>
    public interface IPourOutModel
    {
        void InitPourOutModel(Action onDragEnd, Collider target, Vector3 dropPoint, Transform targetIngredientParent);
    }
}
