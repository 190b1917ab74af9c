/*
 * Builds a path from a position to the chair currently selected in CharacterChairSetController,
 * using ordered floor waypoints and chair points whose child transforms extend the route.
 * GeneratePath picks the nearest waypoint, walks the waypoint list in a direction set by the chair
 * index, appends the chair and its children, and returns an LDFWPath keyed by each point's share
 * of total length.
 */
using UnityEngine;
using System.Collections.Generic;
using LDFW.Math;
using BakingCommon;

namespace GardenScene {
    public class GardenSceneFloorPathController : Singleton<GardenSceneFloorPathController> {
        public List<Transform> pathPointList;
        public List<Transform> chairPointList;
        public int currentTargetChairIndex;

        /// <summary>
        /// Leaves the waypoint list empty, so it must be refilled before GeneratePath or
        /// GetClosestPoint, which both read element 0.
        /// </summary>
        public void Reset() {
            pathPointList = new List<Transform>();
            currentTargetChairIndex = CharacterChairSetController.Instance.currentChairIndex;
        }

        public LDFWPath GeneratePath(Vector3 startPosition, bool useStartPosition = true) {
            // Re-read on every call, so the path targets whichever chair is selected at that
            // moment.
            currentTargetChairIndex = CharacterChairSetController.Instance.currentChairIndex;
            int startPointIndex = GetClosestPointIndex(startPosition);

            List<Vector3> points = new List<Vector3>();

            // If the chair is nearer than any waypoint, the floor waypoints are skipped and the
            // path goes straight to the chair and its children.
            if((chairPointList[currentTargetChairIndex].position - startPosition).magnitude < (pathPointList[startPointIndex].position - startPosition).magnitude) {
                points.Add(chairPointList[currentTargetChairIndex].position);
                for(int i = 0; i < chairPointList[currentTargetChairIndex].childCount; i++) {
                    points.Add(chairPointList[currentTargetChairIndex].GetChild(i).position);
                }
            } else {
                // Chairs 0 and 1 are reached by walking toward waypoint 0; chairs 2 and 3 by
                // walking to the list's end and then down through the higher chairs.
                if(currentTargetChairIndex <= 1) {
                    //if start position is behind the closest path point, include that point first
                    if(startPointIndex > 0 && Vector3.Dot(pathPointList[startPointIndex].position - startPosition, pathPointList[startPointIndex - 1].position - pathPointList[startPointIndex].position) > 0) {
                        points.Add(pathPointList[startPointIndex].position);
                    }

                    // Moves past the nearest waypoint, so that waypoint appears only if the check
                    // above added it.
                    startPointIndex--;
                    for(; startPointIndex >= 0; startPointIndex--) {
                        points.Add(pathPointList[startPointIndex].position);
                    }
                } else {
                    //if start position is behind the closest path point, include that point first
                    if(startPointIndex < pathPointList.Count - 1 && Vector3.Dot(pathPointList[startPointIndex].position - startPosition, pathPointList[startPointIndex + 1].position - pathPointList[startPointIndex].position) > 0) {
                        points.Add(pathPointList[startPointIndex].position);
                    }

                    startPointIndex++;
                    for(; startPointIndex < pathPointList.Count; startPointIndex++) {
                        points.Add(pathPointList[startPointIndex].position);
                    }

                    // Passes the higher chairs from index 3 downward; for target 2 only chair 3 is
                    // added, for target 3 none.
                    for(int i = 3; i > currentTargetChairIndex; i--) {
                        points.Add(chairPointList[i].position);
                    }
                }

                points.Add(chairPointList[currentTargetChairIndex].position);

                for(int j = 0; j < chairPointList[currentTargetChairIndex].childCount; j++) {
                    points.Add(chairPointList[currentTargetChairIndex].GetChild(j).position);
                }
            }

            // The start position becomes the first key frame, at progress 0.
            if(useStartPosition) {
                points.Insert(0, startPosition);
            }

            float totalDistance = GetLinearDistanceSum(points);

            float partialDistance = 0;
            LDFWPath path = new LDFWPath();
            path.AddKeyFrame(points[0], 0);
            for(int i = 1; i < points.Count; i++) {
                partialDistance += (points[i] - points[i - 1]).magnitude;
                // Each key frame's time is the distance so far over the total; segments of 2 and 6
                // give times 0, 0.25 and 1.
                path.AddKeyFrame(points[i], partialDistance / totalDistance);
            }
            path.totalDistance = totalDistance;

            return path;
        }

        public Vector3 GetClosestPoint(Vector3 pos) {
            int closestPointIndex = GetClosestPointIndex(pos);

            return pathPointList[closestPointIndex].position;
        }

        /// <summary>
        /// Strict comparison keeps the earlier index on ties.
        /// </summary>
        private int GetClosestPointIndex(Vector3 pos) {
            int closestDistanceIndex = 0;
            float closestDistance = (pos - pathPointList[0].position).magnitude;

            for(int i = 0; i < pathPointList.Count; i++) {
                if((pos - pathPointList[i].position).magnitude < closestDistance) {
                    closestDistance = (pos - pathPointList[i].position).magnitude;
                    closestDistanceIndex = i;
                }
            }

            return closestDistanceIndex;
        }

        private float GetLinearDistanceSum(List<Vector3> points) {
            float sum = 0;
            for(int i = 1; i < points.Count; i++) {
                sum += (points[i] - points[i - 1]).magnitude;
            }
            return sum;
        }


    }
}
