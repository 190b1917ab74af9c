/*
 * Turns the ordered pathObject transforms into an LDFWPath with one key frame per transform, timed
 * by the fraction of total polyline length travelled so far, from 0 at the first point to 1 at the
 * last.
 */
using System.Collections.Generic;
using BakingCommon;
using LDFW.Math;
using UnityEngine;

public class WelcomeScenePathController : Singleton<WelcomeScenePathController>
{
    public List<Transform> pathObject;

    public LDFWPath GeneratePath()
    {
        var ldfwpath = new LDFWPath();

        ldfwpath.AddKeyFrame(pathObject[0].position, 0f);

        var partialDistance = 0f;
        var totalDis = CalculateTotalDistance();
        
        for (var i = 1; i < pathObject.Count; i++)
        {
            partialDistance += (pathObject[i].position - pathObject[i - 1].position).magnitude;
            // With segment lengths 3 and 1 the total is 4, so the times are 0, 0.75 and 1.
            ldfwpath.AddKeyFrame(pathObject[i].position, partialDistance / totalDis);
        }

        return ldfwpath;
    }

    public float CalculateTotalDistance()
    {
        var totalDistance = 0f;

        for (var i = 1; i < pathObject.Count; i++)
        {
            totalDistance += (pathObject[i].position - pathObject[i - 1].position).magnitude;
        }

        return totalDistance;
    }
}
