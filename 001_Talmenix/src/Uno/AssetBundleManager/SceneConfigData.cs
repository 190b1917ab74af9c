/*
 * Describes a scene layout: a level name plus objects, each with an asset name, position, scale,
 * rotation and parent path. The nested `Vector3` and `Quaternion` hold plain float fields and
 * convert implicitly both ways to the Unity types of the same name, so stored values can be
 * assigned straight to and from Unity values.
 */
using System.Collections.Generic;

namespace Talmenix.Uno.AssetBundleManager
{
    public class SceneConfigData
    {

        public string LevelName;//场景名称

        public List<SceneObject> SceneObjects;//目标

        public SceneConfigData()
        {
            // The list is created here so a new config has an empty list of objects rather than
            // null.
            SceneObjects = new List<SceneObject>();
        }

        public class Vector3
        {
            public float x;
            public float y;
            public float z;

            /// <summary>
            /// Each conversion builds a new object from the components, so changing the result
            /// leaves the source unchanged.
            /// </summary>
            public static implicit operator UnityEngine.Vector3(Vector3 v)
            {
                return new UnityEngine.Vector3(v.x, v.y, v.z);
            }

            public static implicit operator Vector3(UnityEngine.Vector3 v)
            {
                return new Vector3
                {
                    x = v.x,
                    y = v.y,
                    z = v.z,
                };
            }
        }
        public class Quaternion {
            public float x;
            public float y;
            public float z;
            public float w;

            public static implicit operator UnityEngine.Quaternion(Quaternion q)
            {
                // Components are passed in x, y, z, w order as stored, with no normalization.
                return new UnityEngine.Quaternion(q.x, q.y, q.z, q.w);
            }

            public static implicit operator Quaternion(UnityEngine.Quaternion q)
            {
                return new Quaternion
                {
                    x = q.x,
                    y = q.y,
                    z = q.z,
                    w = q.w,
                };
            }
        }
        public class SceneObject
        {
            public string AssetName; //目标资源

            public Vector3 Position; //位置

            public Vector3 Scale;    //目标缩放

            public Quaternion Rotation;//旋转
            public string ParentName;  //父相对路经
        }
    }
}
