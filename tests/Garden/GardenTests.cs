/*
 * Tests the garden's routing and seating against one shared scene built in the constructor. The
 * floor and sky path controllers are asked for routes that AssertRoute checks point by point and
 * by distance fraction. Invite places characters at whichever chair the chair set names next, and
 * Host runs time until they sit. The static invite and floating counters in DataCollection change
 * during the tests, so their starting values are kept and restored in Dispose.
 */
using System.Collections.Generic;
using System.Linq;
using GardenScene;
using LDFW.Math;
using UnityEngine;
using Xunit;
using CharacterController = GardenScene.CharacterController;

namespace Talmenix.Tests.Garden
{
    /// <summary>
    /// A garden built as the scene would: a floor path of five points bending at the fourth, four
    /// chairs (two before the path, two past its end) with a seat point each, where the chair's
    /// reference position sits, and a sky path of three points above each seat.
    /// </summary>
    public class GardenTests : WorldTest
    {
        /// <summary>
        /// The path runs along +x from the origin to (6,0,0) and then turns to (6,0,4).
        /// </summary>
        private static readonly Vector3[] PathPoints = { new Vector3(0, 0, 0), new Vector3(2, 0, 0), new Vector3(4, 0, 0), new Vector3(6, 0, 0), new Vector3(6, 0, 4) };
        /// <summary>
        /// Chairs 0 and 1 sit before the path start at x = -2; chairs 2 and 3 sit past its end at z
        /// = 6.
        /// </summary>
        private static readonly Vector3[] ChairPoints = { new Vector3(-2, 0, 1), new Vector3(-2, 0, -1), new Vector3(8, 0, 6), new Vector3(4, 0, 6) };
        private static readonly Vector3 SeatOffset = new Vector3(0, 0.5f, 0);

        private readonly CharacterChairSetController chairSet;
        private readonly GardenSceneFloorPathController floor;
        private readonly GardenSceneSkyPathController sky;
        private readonly List<ReferencePositionChairController> chairs = new List<ReferencePositionChairController>();
        /// <summary>
        /// These static counters outlive the test, so their values are taken here and written back
        /// in Dispose.
        /// </summary>
        private readonly int inviteCount = DataCollection.CharacterInviteCount;
        private readonly int floatingCount = DataCollection.CharacterFloatingCount;

        public GardenTests()
        {
            var garden = new GameObject("garden");
            // The garden stays inactive until every controller field is wired, so the controllers
            // start with complete lists.
            garden.SetActive(false);
            chairSet = garden.AddComponent<CharacterChairSetController>();
            floor = garden.AddComponent<GardenSceneFloorPathController>();
            floor.pathPointList = PathPoints.Select(p => Point("path", p)).ToList();
            floor.chairPointList = ChairPoints.Select(p =>
            {
                var chair = Point("chair", p);
                var seat = Child(chair.gameObject, "seat");
                // Each seat is a child 0.5 above its chair point; the chairs list keeps the order
                // of ChairPoints, so chairs[i] belongs to ChairPoints[i].
                seat.transform.position = p + SeatOffset;
                chairs.Add(seat.AddComponent<ReferencePositionChairController>());
                return chair;
            }).ToList();
            sky = garden.AddComponent<GardenSceneSkyPathController>();
            // Each sky path has three points 6, 4 and 2 above its seat, ordered from top to
            // bottom, and skyPaths[i] belongs to chair i.
            var skyPaths = chairs.Select(seat => new[] { 6f, 4f, 2f }.Select(h => Point("sky", seat.transform.position + new Vector3(0, h, 0))).ToList()).ToList();
            sky.chairPath0 = skyPaths[0];
            sky.chairPath1 = skyPaths[1];
            sky.chairPath2 = skyPaths[2];
            sky.chairPath3 = skyPaths[3];
            new GameObject("reference positions").AddComponent<ReferencePositionParentController>();
            garden.SetActive(true);
            // One frame lets the activated controllers finish their start-up before a test runs.
            Host.Frame(0.1f);
        }

        public override void Dispose()
        {
            DataCollection.CharacterInviteCount = inviteCount;
            DataCollection.CharacterFloatingCount = floatingCount;
            base.Dispose();
        }

        private static Transform Point(string name, Vector3 position)
        {
            var go = new GameObject(name);
            go.transform.position = position;
            return go.transform;
        }

        /// <summary>The path runs through exactly these points, at times proportional to the distance covered.</summary>
        private static void AssertRoute(LDFWPath path, params Vector3[] points)
        {
            // Sums the polyline's segment lengths and requires the path to report the same total
            // to three decimals.
            var total = 0f;
            for (int i = 1; i < points.Length; i++) total += (points[i] - points[i - 1]).magnitude;
            Assert.Equal(total, path.totalDistance, 3);
            var covered = 0f;
            for (int i = 0; i < points.Length; i++)
            {
                if (i > 0) covered += (points[i] - points[i - 1]).magnitude;
                // Each point must lie at the fraction of distance covered so far; for (0,0,0),
                // (3,0,0), (3,1,0) the total is 4 and the middle point sits at 0.75. Unity's
                // Vector3 equality is approximate, which absorbs rounding.
                Assert.True(path.Evaluate(covered / total) == points[i], "point " + i + ": " + path.Evaluate(covered / total) + " is not " + points[i]);
            }
        }

        private CharacterController Invite(bool floating, Vector3 from)
        {
            var character = new GameObject("character").AddComponent<CharacterController>();
            // The chair is read before the call, which moves the chair set on to the next index.
            var chair = chairs[chairSet.GetCurrentChairIndex()];
            if (floating) chair.PutCharacterIntoSceneAndStartFloatingToChair(character, from);
            else chair.PutCharacterIntoSceneAndStartWalkingToChair(character, new RaycastHit { point = from }, true);
            return character;
        }

        [Fact]
        public void InvitedCharactersGoToTheNextChairsInTurnAndSit()
        {
            var walker = Invite(false, new Vector3(2.5f, 0, -1));
            Assert.Equal(new[] { walker }, ReferencePositionParentController.Instance.walkingCharacterList);
            Host.Run(2f);
            // Two seconds in, the walker is between its start and the path start, heading toward
            // chair 0.
            Assert.True(walker.transform.position.x < 2.5f && walker.transform.position.x > 0);
            var floater = Invite(true, new Vector3(-2, 8, -1));
            // A floating character appears exactly at its start position.
            Assert.Equal(new Vector3(-2, 8, -1), floater.transform.position);
            var second = Invite(false, new Vector3(5.5f, 0, -0.5f));
            Host.Run(30f);

            var seated = new[] { walker, floater, second };
            for (int i = 0; i < 3; i++)
            {
                Assert.Same(chairs[i].transform, seated[i].transform.parent);
                // Each seated character is parented to its seat and rests 0.5 above its chair
                // point.
                Near(ChairPoints[i] + SeatOffset, seated[i].transform.position);
            }
            Assert.Empty(ReferencePositionParentController.Instance.walkingCharacterList);
            Assert.Equal(inviteCount + 3, DataCollection.CharacterInviteCount);
            // Three invites raise the invite count by three, and only the floater raises the
            // floating count.
            Assert.Equal(floatingCount + 1, DataCollection.CharacterFloatingCount);

            Invite(false, new Vector3(1, 0, 0));
            // With four chairs the index wraps from 3 back to 0 after the fourth invite.
            Assert.Equal(0, chairSet.GetCurrentChairIndex());
            // The fifth character is parented to seat 0 at once, with no time run and chair 0
            // already occupied.
            Assert.Same(chairs[0].transform, Invite(false, new Vector3(1, 0, 0)).transform.parent);
        }

        [Fact]
        public void FloorPathRunsAlongThePathTowardTheChairsSide()
        {
            var seat = ChairPoints[0] + SeatOffset;
            var start = new Vector3(2.5f, 0, -1);
            // From (2.5,0,-1) the nearest path point is (2,0,0), on the chair side, so the route
            // goes back through it and the path start to chair 0 and up to its seat.
            AssertRoute(floor.GeneratePath(start), start, PathPoints[1], PathPoints[0], ChairPoints[0], seat);
            // Passing false leaves the start out; from (1.5,0,0) the nearest point (2,0,0) lies
            // away from chair 0, so the route begins at the path start.
            AssertRoute(floor.GeneratePath(new Vector3(1.5f, 0, 0), false), PathPoints[0], ChairPoints[0], seat);

            chairSet.currentChairIndex = 3;
            // Toward chair 3 past the end, the nearest point (2,0,0) is behind, so the route skips
            // it and begins at (4,0,0).
            AssertRoute(floor.GeneratePath(start), start, PathPoints[2], PathPoints[3], PathPoints[4], ChairPoints[3], ChairPoints[3] + SeatOffset);

            // Nearest point 3 and behind it: the route goes through point 3, where the path bends.
            chairSet.currentChairIndex = 2;
            start = new Vector3(5.5f, 0, -0.5f);
            // Chair 2 at (8,0,6) is reached through chair 3's point (4,0,6) after the path end.
            AssertRoute(floor.GeneratePath(start), start, PathPoints[3], PathPoints[4], ChairPoints[3], ChairPoints[2], ChairPoints[2] + SeatOffset);
        }

        [Fact]
        public void StartNearerTheChairThanThePathGoesStraightToIt()
        {
            chairSet.currentChairIndex = 1;
            // The start is about 0.71 from chair 1 but about 2.12 from the path start, so the
            // route leaves the floor path out.
            var start = new Vector3(-1.5f, 0, -1.5f);

            AssertRoute(floor.GeneratePath(start), start, ChairPoints[1], ChairPoints[1] + SeatOffset);
            AssertRoute(floor.GeneratePath(start, false), ChairPoints[1], ChairPoints[1] + SeatOffset);
        }

        [Fact]
        public void SkyPathJoinsAtTheFirstPointBelowTheStart()
        {
            var seat = ChairPoints[2] + SeatOffset;
            // Chair 2's seat is (8,0.5,6), so its sky points are at heights 6.5, 4.5 and 2.5; a
            // start at height 5 is below the first and joins at 4.5.
            var start = new Vector3(7, 5, 6);

            // The route ends at the lowest sky point, not at the seat.
            AssertRoute(sky.GeneratePath(start, 2), start, seat + new Vector3(0, 4, 0), seat + new Vector3(0, 2, 0));

            var low = new Vector3(7, 0, 6);
            // A start below every sky point gives the last index, 2, so the route goes straight to
            // the lowest point.
            Assert.Equal(2, sky.GetClosestPointIndex(low, sky.chairPath2));
            AssertRoute(sky.GeneratePath(low, 2), low, seat + new Vector3(0, 2, 0));
        }

        [Fact]
        public void NewOccupantReplacesTheOldOne()
        {
            var first = new GameObject("first").AddComponent<CharacterController>();
            chairs[0].PutCharacterIntoChair(first);
            Near(ChairPoints[0] + SeatOffset, first.transform.position);
            // Seating a character moves the chair set on from chair 0 to chair 1.
            Assert.Equal(1, chairSet.GetCurrentChairIndex());

            chairs[0].SetCurrentCharacter(new GameObject("second").AddComponent<CharacterController>());
            Host.Frame(0.1f);

            // Replacing the occupant destroys the first character within one frame.
            Assert.True(first == null);
            Assert.Equal("second", chairs[0].currentCharacter.name);
        }

        [Fact]
        public void WelcomePathKeyTimesFollowTheDistanceCovered()
        {
            var welcome = new GameObject("welcome").AddComponent<WelcomeScenePathController>();
            var points = new[] { Vector3.zero, new Vector3(3, 0, 0), new Vector3(3, 1, 0) };
            welcome.pathObject = points.Select(p => Point("welcome", p)).ToList();

            var path = welcome.GeneratePath();

            // Segments of 3 and 1 give a total of 4, so the bend sits at 3/4 = 0.75 and x = 1.5 at
            // 1.5/4 = 0.375.
            Assert.Equal(4f, welcome.CalculateTotalDistance());
            Assert.Equal(points[1], path.Evaluate(0.75f));
            Assert.Equal(points[2], path.Evaluate(1f));
            Assert.Equal(new Vector3(1.5f, 0, 0), path.Evaluate(0.375f));
        }
    }
}
