/*
 * Moves a food group into the starting bowl, shrinks it, sets each child at a fixed local spot,
 * then gives every child its callback, target, ingredient parent and drop point through
 * IPourOutModel, pairing children with positions and drop points by index.
 */
using System;
using UnityEngine;

namespace KitchenScene
{
    public class PourOutStepPreModelController : MonoBehaviour
    {
        /// <summary>
        /// Must be assigned before Reset, since it becomes the food group's parent.
        /// </summary>
        public Transform Bowl; //初始碗

        /// <param name="OnDragEnd">当食物拖动放下后的回调</param>
        /// <param name="target">目标对象（碗/盆）</param>
        public void Reset(Action OnDragEnd, Transform foodParent, Collider target, Transform targetIngredientParent, Vector3[] dropPoint)
        {
            //食物列表重新设置
            foodParent.SetParent(Bowl);
            foodParent.localPosition = new Vector3(0, -0.003f, -0.043f); //把食物移到碗中
            foodParent.localEulerAngles = Vector3.zero;
            //缩小
            foodParent.localScale = Vector3.one * 0.8f;
            // Entry i goes to child i, so the food group can hold at most six children.
            var childPositions = new[]
            {
                //子物体的局部坐标列表
                new Vector3(0.175f, 0.028f, -0.111f),
                new Vector3(0.041f, 0.028f, -0.12f),
                new Vector3(-0.114f, 0.028f, -0.111f),
                new Vector3(0.109f, 0.028f, -0.047f),
                new Vector3(-0.035f, 0.028f, -0.054f),
                new Vector3(-0.174f, 0.028f, -0.053f)
            };
            //设置子物体坐标
            for (int i = 0; i < foodParent.childCount; i++)
            {
                //子物体缩小
                foodParent.GetChild(i).localScale = Vector3.one * 0.6f;
                foodParent.GetChild(i).localPosition = childPositions[i]; //移动到指定位置
            }
            // Child j gets dropPoint[j], so dropPoint needs one entry per child, and each child
            // needs an IPourOutModel component.
            for (int j = 0; j < foodParent.childCount; j++)
            {
                //设置子物体信息（起点、终点、当前节点）
                foodParent.GetChild(j).GetComponent<IPourOutModel>().InitPourOutModel(OnDragEnd, target, dropPoint[j], targetIngredientParent);
            }
        }
    }
}
