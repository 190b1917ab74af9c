/*
 * Exercises the pour-out step and the knife chop through their public entry points, on objects
 * built in code. The pour-out test runs Reset, which places a set of foods in the bowl. It then
 * drives one food's pointer handlers to land it on the pan, to miss the pan, and to try to move it
 * again. The chop tests go through Chop, which cuts a carrot with a number of planes, lets a frame
 * pass and returns the result for Names to summarise. The chop cases differ only in plane count
 * and in the keep and destroy choices.
 */
using System;
using System.Linq;
using KitchenScene;
using UnityEngine;
using Xunit;

namespace Talmenix.Tests.Kitchen
{
    public class PourOutAndChopTests : KitchenTest
    {
        /// <summary>
        /// Each food gets a PourOutFoodModel and a 0.1-unit box collider, all under one parent
        /// whose transform is what Reset receives.
        /// </summary>
        private static GameObject Foods(int count)
        {
            var foods = new GameObject("foods");
            for (int i = 0; i < count; i++)
            {
                var food = Child(foods, "food" + i, typeof(PourOutFoodModel));
                food.AddComponent<BoxCollider>().size = Vector3.one * 0.1f;
            }
            return foods;
        }

        [Fact]
        public void FoodsResetIntoTheBowlAndOneDraggedOntoThePanLands()
        {
            var bowl = new GameObject("bowl");
            bowl.transform.position = new Vector3(-0.5f, -0.3f, 2);
            var step = new GameObject("pour out").AddComponent<PourOutStepPreModelController>();
            step.Bowl = bowl.transform;
            var pan = Box("pan", new Vector3(0.5f, -0.3f, 2), new Vector3(0.5f, 0.2f, 0.5f));
            var inPan = Child(pan, "in pan");
            var foods = Foods(4);
            int ended = 0;
            var dropPoints = Enumerable.Range(0, 4).Select(i => new Vector3(i * 0.05f, 0.1f, 0)).ToArray();

            step.Reset(() => ended++, foods.transform, pan.GetComponent<Collider>(), inPan.transform, dropPoints);

            // After Reset the foods' parent sits under the bowl at about (0, -0.003, -0.043), and
            // each food has its own slot offset and scale, as the checks on the second and fourth
            // food show.
            Assert.Same(bowl.transform, foods.transform.parent);
            Near(new Vector3(0, -0.003f, -0.043f), foods.transform.localPosition);
            Near(new Vector3(0.041f, 0.028f, -0.12f), foods.transform.GetChild(1).localPosition);
            Near(Vector3.one * 0.6f, foods.transform.GetChild(3).localScale);

            // The second food is dragged to the pan's screen point. While it is dragged its world
            // z reads 1.86, and on release it moves under inPan at dropPoints[1], the drop point
            // with the same index as the food.
            var dragged = foods.transform.GetChild(1);
            var from = Screen(dragged.position);
            var onPan = Screen(pan.transform.position);
            var model = dragged.GetComponent<PourOutFoodModel>();
            model.OnPointerDown(At(from.x, from.y));
            model.OnDrag(At(onPan.x, onPan.y));
            Assert.Equal(1.86f, dragged.position.z, 2);
            model.OnPointerUp(At(onPan.x, onPan.y));
            Assert.Same(inPan.transform, dragged.parent);
            Near(dropPoints[1], dragged.localPosition);
            // ended is 1 after this single landing, so the callback does not wait for all four
            // foods.
            Assert.Equal(1, ended);

            // A release at screen (100, 900), away from the pan, sends the first food back to
            // where the press began and does not call the callback.
            var missed = foods.transform.GetChild(0);
            var start = missed.position;
            var missedModel = missed.GetComponent<PourOutFoodModel>();
            missedModel.OnPointerDown(At(Screen(start).x, Screen(start).y));
            missedModel.OnDrag(At(100, 900));
            missedModel.OnPointerUp(At(100, 900));
            Near(start, missed.position);
            Assert.Equal(1, ended);

            // A food that has landed no longer follows a drag, so its local position stays at its
            // drop point.
            model.OnPointerDown(At(onPan.x, onPan.y));
            model.OnDrag(At(100, 900));
            Near(dropPoints[1], dragged.localPosition);
        }

        [Fact]
        public void MoreThanSixFoodsDoNotFitTheBowl()
        {
            var step = new GameObject("pour out").AddComponent<PourOutStepPreModelController>();
            step.Bowl = new GameObject("bowl").transform;

            // Seven foods overflow the bowl's slot layout, and Reset throws
            // IndexOutOfRangeException.
            Assert.Throws<IndexOutOfRangeException>(() => step.Reset(() => { }, Foods(7).transform, null, null, new Vector3[7]));
        }

        /// <summary>
        /// The cut planes face along x at x = 0, 0.1 and so on. With the 5 passed in, two planes
        /// give three pieces, which the Neither case names Component5, Component6 and Component7.
        /// </summary>
        private static ObjectSeperatorResult Chop(int planes, ObjectSeperator.ObjectSeperatorKeepAsCurrentType keep, ObjectSeperator.ObjectSeperatorDestroyType destroy)
        {
            var board = new GameObject("board");
            var carrot = Child(board, "carrot", typeof(ShatterTool));
            var cuts = Enumerable.Range(0, planes).Select(i => new Plane(Vector3.right, new Vector3(i * 0.1f, 0, 0))).ToArray();
            var result = new GameObject("knife").AddComponent<ObjectSeperator>().ChopIngredientBasedOnCutPlane(carrot, carrot.GetComponent<ShatterTool>(), cuts, 5, keep, destroy);
            // The carrot leaves the board as soon as the chop is called.
            Assert.Null(carrot.transform.parent);
            // One frame passes before the result is read, so pieces removed during the chop
            // already compare equal to null.
            Host.Frame(0.1f);
            return result;
        }

        private static string[] Names(ObjectSeperatorResult result)
        {
            // Unity's overloaded == makes destroyed pieces read as null, and they show as "-". A
            // piece that still carries a ShatterTool would get "+tool".
            return result.components.Select(c => c == null ? "-" : c.name + (c.GetComponent<ShatterTool>() == null ? "" : "+tool")).ToArray();
        }

        [Fact]
        public void ChoppingByTwoPlanesNamesTheLoosePieces()
        {
            // With two planes, LastPartAsCurrent and DestroyFirst, the third piece becomes the
            // result and keeps a ShatterTool, firstPart still names the first piece, and lastPart
            // is null. Only the middle entry of components survives, the original carrot is gone,
            // and two ShatterTools remain in the scene.
            var result = Chop(2, ObjectSeperator.ObjectSeperatorKeepAsCurrentType.LastPartAsCurrent, ObjectSeperator.ObjectSeperatorDestroyType.DestroyFirst);

            Assert.Equal("carrot piece 2", result.resultIngredient.name);
            Assert.NotNull(result.resultIngredient.GetComponent<ShatterTool>());
            Assert.Equal("carrot piece 0", result.firstPart.name);
            Assert.Null(result.lastPart);
            Assert.Equal(new[] { "-", "Component5", "-" }, Names(result));
            Assert.Equal(2, GameObject.FindObjectsOfType<ShatterTool>().Length);
            Assert.Null(GameObject.Find("carrot"));
        }

        [Fact]
        public void ChopKeepsAndSetsAsideThePiecesAsAsked()
        {
            // With no planes nothing is cut. The carrot itself comes back as the result,
            // components is null, and no piece object is made.
            var failed = Chop(0, ObjectSeperator.ObjectSeperatorKeepAsCurrentType.Neither, ObjectSeperator.ObjectSeperatorDestroyType.Neither);
            Assert.Equal("carrot", failed.resultIngredient.name);
            // Unity's != is used so the check fails if the object was destroyed, not only when the
            // reference is null.
            Assert.True(failed.resultIngredient != null);
            Assert.Null(failed.components);
            Assert.Null(GameObject.Find("carrot piece 0"));

            // FirstPartAsCurrent with Destroylast swaps the roles: the first piece is the result
            // and the third is reported as lastPart.
            var last = Chop(2, ObjectSeperator.ObjectSeperatorKeepAsCurrentType.FirstPartAsCurrent, ObjectSeperator.ObjectSeperatorDestroyType.Destroylast);
            Assert.Equal("carrot piece 0", last.resultIngredient.name);
            Assert.Equal("carrot piece 2", last.lastPart.name);
            Assert.Equal(new[] { "-", "Component5", "-" }, Names(last));

            // Neither keeps nothing as current, so the result compares equal to null and all three
            // pieces stay in components.
            var neither = Chop(2, ObjectSeperator.ObjectSeperatorKeepAsCurrentType.Neither, ObjectSeperator.ObjectSeperatorDestroyType.Neither);
            Assert.True(neither.resultIngredient == null);
            Assert.Equal(new[] { "Component5", "Component6", "Component7" }, Names(neither));

        }
    }
}
