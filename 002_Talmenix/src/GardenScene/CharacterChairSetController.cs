/*
 * Holds one shared chair index that the floor path controller reads to choose each path's
 * destination chair.
 */
using UnityEngine;
using DG.Tweening;
using BakingCommon;

namespace GardenScene {
    public class CharacterChairSetController : Singleton<CharacterChairSetController> {
        public int currentChairIndex;

        protected override void Awake() {
            base.Awake();
            currentChairIndex = 0;
        }

        public int GetCurrentChairIndex() {
            return currentChairIndex;
        }

        public void IncrementChairIndex() {
            currentChairIndex++;
            // Wraps after the fourth chair, so 3 becomes 0.
            if(currentChairIndex >= 4) {
                currentChairIndex = 0;
            }
        }
    }
}
