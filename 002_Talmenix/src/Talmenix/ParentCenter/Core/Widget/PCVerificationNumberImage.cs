/*
 * Stores one digit from 0 to 9, shows its character in CenterText after clearing the fill, and
 * later compares a guess against that digit.
 */
namespace Talmenix.ParentCenter.Core.Widget
{
    using System;
    using UnityEngine;

    public class PCVerificationNumberImage : PCRadialFillImage
    {
        public int Number { get; private set; }

        public void ResetNumber(int number)
        {
            // Out-of-range input throws before Number changes, which keeps texts[number] within
            // bounds.
            if (number > 9 || number < 0)
            {
                throw new ArgumentOutOfRangeException("number", "输入0-9");
            }

            Number = number;

            #region 展示数字材质图

            var texts = new[] { "零", "壹", "贰", "叁", "肆", "伍", "陆", "柒", "捌", "玖" };

            SetEmpty();

            CenterText.text = texts[number];

            #endregion
        }

        /// <summary>
        /// Compares against the last ResetNumber value, which is 0 before any reset.
        /// </summary>
        public bool CheckNumber(int number)
        {
            if (Number == number)
            {
                return true;
            }

            return false;
        }
    }
}
