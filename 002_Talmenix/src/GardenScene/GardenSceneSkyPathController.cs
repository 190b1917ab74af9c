/*
 * Builds flight paths toward one of four chairs, each of which has a list of waypoint transforms.
 * GeneratePath joins the start position to the rest of the chosen list and keys each point by its
 * share of the total straight-line length. The four lists are combined in Start, so GeneratePath
 * needs Start to have run first.
 */
using UnityEngine;
using System.Collections.Generic;
using BakingCommon;
using LDFW.Math;

namespace GardenScene
{
    public class GardenSceneSkyPathController : Singleton<GardenSceneSkyPathController>
    {
        public List<Transform> chairPath0;
        public List<Transform> chairPath1;
        public List<Transform> chairPath2;
        public List<Transform> chairPath3;

        /// <summary>
        /// Overwritten by every GeneratePath call with the last requested chair, which indexes
        /// chairPath (0 to 3).
        /// </summary>
        public int currentTargetChairIndex;

        private List<List<Transform>> chairPath;

        private void Start()
        {
            chairPath = new List<List<Transform>>();
            chairPath.Add(chairPath0);
            chairPath.Add(chairPath1);
            chairPath.Add(chairPath2);
            chairPath.Add(chairPath3);
        }

        public LDFWPath GeneratePath(Vector3 startPosition, int targetChairIndex)
        {
            currentTargetChairIndex = targetChairIndex;

            List<Vector3> pointsPosition = new List<Vector3>();
            pointsPosition.Add(startPosition);

            // Waypoints before this index are skipped, so the path continues from the first lower
            // waypoint to the end of the list.
            int pointIndex = GetClosestPointIndex(startPosition, chairPath[currentTargetChairIndex]);

            for (int i = pointIndex; i < chairPath[currentTargetChairIndex].Count; i++)
            {
                pointsPosition.Add(chairPath[currentTargetChairIndex][i].position);
            }

            float totalDistance = GetLinearDistanceSum(pointsPosition);

            float currentPointDistanceSum = 0;
            LDFWPath path = new LDFWPath();
            // Keys are the cumulative length divided by the total, so the start is keyed 0 and the
            // last waypoint 1. For example, segments of 3 and 1 give keys 0, 0.75 and 1.
            path.AddKeyFrame(pointsPosition[0], 0f);

            for (int i = 1; i < pointsPosition.Count; i++)
            {
                currentPointDistanceSum += (pointsPosition[i] - pointsPosition[i - 1]).magnitude;

                // 这里需要处理一下，这样才能在随便一个时间点取到一个不知道的位置
                path.AddKeyFrame(pointsPosition[i], currentPointDistanceSum / totalDistance);
            }

            path.totalDistance = totalDistance;

            return path;
        }


        /// <summary>
        /// Returns the first index, in list order, whose y is below pos.y. For example, a start at
        /// y 5 with waypoints at y 8, 6, 4 and 2 gives 2. If no waypoint is lower, it falls back to
        /// the last index. An empty list yields -1.
        /// </summary>
        public int GetClosestPointIndex(Vector3 pos, List<Transform> transList)
        {
            int closestPointIndex = -1;

            for (int i = 0; i < transList.Count; i++)
            {
                if (pos.y > transList[i].position.y)
                {
                    closestPointIndex = i;
                    break;
                }
            }

            DebugLogger.Log("GetClosestPointIndex: " + closestPointIndex);
            if (closestPointIndex == -1)
            {
                return transList.Count - 1;
            }
            return closestPointIndex;
        }


        /// <summary>
        /// Adds up the straight segment lengths between consecutive points, giving zero for fewer
        /// than two points.
        /// </summary>
        private float GetLinearDistanceSum(List<Vector3> points)
        {
            float distanceSum = 0;
            for (int i = 1; i < points.Count; i++)
            {
                distanceSum += (points[i] - points[i - 1]).magnitude;
            }

            return distanceSum;
        }
    }
}
