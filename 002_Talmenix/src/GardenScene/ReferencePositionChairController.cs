/*
 * Seats a character at this chair's reference point, either directly or by a walk or float along a
 * generated path. Each of the three placement methods parents the character to the chair, advances
 * the shared chair index and raises the invite counter. SetCurrentCharacter swaps in a character
 * and destroys the previous one's GameObject.
 */
using UnityEngine;

namespace GardenScene
{
    public class ReferencePositionChairController : ReferencePositionController 
    {
        public CharacterController currentCharacter;
        
        public void ClearCurrentCharacter()
        {
            if(currentCharacter != null)
            {
                Destroy(currentCharacter.gameObject);
            }
        }
        
        public void PutCharacterIntoChair(CharacterController charController)
        {
            SetCurrentCharacterStats(charController);
            // The character is already at the chair's origin, so no path is generated here.
            charController.SetToChair();
            CharacterChairSetController.Instance.IncrementChairIndex();
            DataCollection.CharacterInviteCount++;
        }
        
        public void PutCharacterIntoSceneAndStartWalkingToChair(CharacterController charController, RaycastHit raycastHit, bool useStartingPosition)
        {
            ReferencePositionParentController.Instance.AddCharControllerToWalkingList(charController);
            SetCurrentCharacterStats(charController);
            
            // The path starts from the raycast hit point on the floor.
            charController.StartWalking(GardenSceneFloorPathController.Instance.GeneratePath(raycastHit.point, useStartingPosition));
            CharacterChairSetController.Instance.IncrementChairIndex();
            DataCollection.CharacterInviteCount++;
        }

        public void PutCharacterIntoSceneAndStartFloatingToChair(CharacterController charController, Vector3 worldPosition)
        {
            SetCurrentCharacterStats(charController);
            
            // Overrides the zeroed local position after parenting, so the float begins at
            // worldPosition while the character stays a child of the chair.
            charController.transform.position = worldPosition;
            // Reads currentChairIndex before it is incremented below, so the sky path targets this
            // chair's index.
            charController.StartFloating(GardenSceneSkyPathController.Instance.GeneratePath(worldPosition, CharacterChairSetController.Instance.currentChairIndex));
            CharacterChairSetController.Instance.IncrementChairIndex();
            DataCollection.CharacterFloatingCount++;
            DataCollection.CharacterInviteCount++;
        }
        
        /// <summary>
        /// Unlike the Put methods, which only overwrite the reference, this destroys the previous
        /// character.
        /// </summary>
        public void SetCurrentCharacter(CharacterController charController)
        {
            ClearCurrentCharacter();
            currentCharacter = charController;
        }

        private void SetCurrentCharacterStats(CharacterController charController)
        {
            currentCharacter = charController;
            
            // Parenting first makes the reset values below relative to the chair, placing the
            // character at its origin with unit scale and no rotation.
            currentCharacter.transform.parent = transform;
            currentCharacter.transform.localScale = Vector3.one;
            currentCharacter.transform.localEulerAngles = Vector3.zero;
            currentCharacter.transform.localPosition = Vector3.zero;
        }
    }
} // end of namespace
