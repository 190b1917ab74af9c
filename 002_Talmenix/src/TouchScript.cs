/*
 * Turns a press and release of mouse button 0 into one of four swipe callbacks set through Init.
 * Update stores the press position, then on release compares the vertical and horizontal movement
 * and fires the callback for the larger axis, skipping any that is null.
 */
using System;
using UnityEngine;

// 手機滑動輸入檢測器:偵測上下左右滑動
public class TouchScript : MonoBehaviour
{
    private Action onUp,
        onDown,
        onLeft,
        onRight;

    /// <summary>
    /// Set on the first press and not cleared here, so a release seen before any press is ignored.
    /// </summary>
    private bool isDown = false;
    private Vector3 startMousePos;
    private Vector3 endMousePos;

    // 掛載器
    public void Init(Action onUp, Action onDown, Action onLeft, Action onRight)
    {
        this.onUp = onUp;
        this.onDown = onDown;
        this.onLeft = onLeft;
        this.onRight = onRight;
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            startMousePos = Input.mousePosition;
            isDown = true;
        }
        if (isDown && Input.GetMouseButtonUp(0))
        {
            endMousePos = Input.mousePosition;

            // Example: start (100,100), end (130,260) gives dy 160 and dx 30, so onUp fires; when
            // the two are equal, the horizontal branch runs.
            float dy = endMousePos.y - startMousePos.y;
            float dx = endMousePos.x - startMousePos.x;
            // 判斷滑動方向
            if (Mathf.Abs(dy) > Mathf.Abs(dx))
            {
                if (dy > 0)
                {
                    // 向上
                    if (onUp != null)
                        onUp();
                }
                if (dy < 0)
                {
                    // 向下
                    if (onDown != null)
                        onDown();
                }
            }
            else
            {
                // With no movement at all, dx is 0 and nothing fires.
                if (dx > 0)
                {
                    // 向右
                    if (onRight != null)
                        onRight();
                }
                if (dx < 0)
                {
                    // 向左
                    if (onLeft != null)
                        onLeft();
                }
            }
        }
    }
}
