using System.Collections.Generic;
using BakingCommon;

namespace GardenScene
{
    /// <summary>
    /// Parent of the chairs' reference positions; keeps the characters on their way to a chair.
    /// </summary>
    public class ReferencePositionParentController : Singleton<ReferencePositionParentController>
    {
        public List<CharacterController> walkingCharacterList = new List<CharacterController>();

        public void AddCharControllerToWalkingList(CharacterController charController)
        {
            if (!walkingCharacterList.Contains(charController))
            {
                walkingCharacterList.Add(charController);
            }
        }

        public void RemoveCharControllerFromWalkingList(CharacterController charController)
        {
            walkingCharacterList.Remove(charController);
        }
    }
}
