/*
 * Keeps a single kitchen-scene camera controller and moves the view between many fixed Camera
 * objects, one per cooking station or step. Awake registers the first instance in the static
 * Instance field and destroys any later copy. It then runs the base setup and switches off every
 * assigned station Camera. Each MoveTo method hands one of these cameras and a duration to
 * TweenCamera from BaseCameraController, and returns TweenCamera's float result unchanged. A
 * duration of exactly zero is replaced by cameraMoveTime, so callers choose between the 0.5
 * default, their own value and the configured time.
 */
using UnityEngine;

namespace KitchenScene
{
    public class KitchenSceneMainCameraController : BaseCameraController
    {
        /// <summary>
        /// Written only in Awake, by the first instance that gets there, and read by other code to
        /// reach the controller without a scene lookup. Because it is public, code outside this
        /// class can also assign it.
        /// </summary>
        public static KitchenSceneMainCameraController Instance = null;
        /// <summary>
        /// Every Camera field from here to pizzaDisplay is a public Inspector slot with exactly one
        /// disable step in Awake and one MoveTo method. A new camera needs both added, or it will
        /// stay enabled at start or cannot be tweened to.
        /// </summary>
        public Camera sceneGeneral;
        public Camera door;
        public Camera flyingRecipe;
        /// <summary>
        /// Stations such as fryer, milkPan, stirFilter and oven have their plain and ZoomIn views
        /// as separate Camera fields, so switching between the two is an ordinary TweenCamera call
        /// through each one's own method.
        /// </summary>
        public Camera fryer;
        public Camera fryerZoomIn;
        public Camera milkPan;
        public Camera milkPanZoomIn;
        public Camera stirFilter;
        public Camera stirFilterZoomIn;
        public Camera stirFilterEgg;
        public Camera stir;
        public Camera oven;
        public Camera ovenZoomIn;
        public Camera ovenDisplay;
        public Camera freezer;
        /// <summary>
        /// freezer, freezer2 and freezerDisplay are three independent slots; none of them falls
        /// back to another when left empty.
        /// </summary>
        public Camera freezer2;
        public Camera freezerDisplay;
        public Camera cakeSlide;
        public Camera cakeBrushOperation1;
        public Camera cakeBrushOperation2;
        public Camera cakePastryMold;
        public Camera cakeExtraIngredient;
        public Camera cakeDisplay;
        public Camera puddingExtraIngredient;
        public Camera pastryMoldGunAddIngredient;
        public Camera pastryMoldGunOperation;
        public Camera pastryMoldGunOperationEggTart;
        public Camera pastryMoldGunOperationCake;
        public Camera pastryMoldGunOperationZoomIn;
        public Camera puddingAddExtraIngredientDisplay;
        public Camera puddingAddLiquid;
        public Camera mixerZoomOut;
        public Camera mixerZoomIn;
        public Camera mixerOperation;
        public Camera mixerDisplay;
        public Camera puddingFan;
        public Camera pourOutDessert;
        public Camera eggTartMolding;
        public Camera eggTartExtraIngredient;
        public Camera cookieExtraIngredient;
        public Camera donutDoughShaping;
        public Camera donutDoughShaping2;
        public Camera donutShaping;
        public Camera donutBrush;
        public Camera donutExtraIngredient;
        public Camera donutPlate;
        public Camera donutDisplay;
        public Camera breadShaping;
        public Camera breadHole;
        public Camera breadBrush;
        public Camera breadExtraIngredient;
        public Camera cutting;
        public Camera pizzaDough;
        public Camera pizzaBrush;
        public Camera pizzaExtraIngredient;
        public Camera pizzaDisplay;
        /// <summary>
        /// Fallback duration, used by every MoveTo method only when it is called with a tweenTime
        /// of exactly 0. It is not the parameter default, which is 0.5. With this field left at 2,
        /// MoveToOvenCamera(0f) passes 2 to TweenCamera.
        /// </summary>
        public float cameraMoveTime = 2f;
        /// <summary>
        /// Overrides the base Awake, so the base setup runs only through the explicit call below,
        /// and only for the instance that passes the singleton check.
        /// </summary>
        protected override void Awake()
        {
            // A second controller that wakes while Instance is already set destroys its whole
            // GameObject, children included, and takes no further part.
            if (Instance != null) 
            {
                Destroy (this.gameObject);
                // Returning here keeps the duplicate from running base setup or disabling any
                // cameras. Unity's Destroy takes effect at the end of the frame, so the object
                // still exists until then.
                return;
            }
            // Instance is set before base.Awake, so anything reached from the base setup that
            // reads Instance already sees this controller.
            Instance = this;
            // Runs after Instance is set but before the station cameras are switched off. The base
            // setup therefore sees each station camera in whatever enabled state the scene saved.
            base.Awake ();
            this.gameObject.SetActive(true);
            // Each slot is checked for null, so cameras left unassigned in the Inspector are
            // skipped. Setting Camera.enabled to false stops that camera rendering without
            // deactivating its GameObject, so its Transform and camera settings can still be read.
            if (this.sceneGeneral != null) {
                this.sceneGeneral.enabled = false;
            }
            if (this.door != null) {
                this.door.enabled = false;
            }
            if (this.flyingRecipe != null) {
                this.flyingRecipe.enabled = false;
            }
            if (this.fryer != null) {
                this.fryer.enabled = false;
            }
            if (this.fryerZoomIn != null) {
                this.fryerZoomIn.enabled = false;
            }
            if (this.milkPan != null) {
                this.milkPan.enabled = false;
            }
            if (this.milkPanZoomIn != null) {
                this.milkPanZoomIn.enabled = false;
            }
            if (this.stirFilter != null) {
                this.stirFilter.enabled = false;
            }
            if (this.stirFilterZoomIn != null) {
                this.stirFilterZoomIn.enabled = false;
            }
            if (this.stirFilterEgg != null) {
                this.stirFilterEgg.enabled = false;
            }
            if (this.stir != null) {
                this.stir.enabled = false;
            }
            if (this.oven != null) {
                this.oven.enabled = false;
            }
            if (this.ovenZoomIn != null) {
                this.ovenZoomIn.enabled = false;
            }
            if (this.ovenDisplay != null) {
                this.ovenDisplay.enabled = false;
            }
            if (this.freezer != null) {
                this.freezer.enabled = false;
            }
            if (this.freezer2 != null) {
                this.freezer2.enabled = false;
            }
            if (this.freezerDisplay != null) {
                this.freezerDisplay.enabled = false;
            }
            if (this.cakeSlide != null) {
                this.cakeSlide.enabled = false;
            }
            if (this.cakeBrushOperation1 != null) {
                this.cakeBrushOperation1.enabled = false;
            }
            if (this.cakeBrushOperation2 != null) {
                this.cakeBrushOperation2.enabled = false;
            }
            if (this.cakePastryMold != null) {
                this.cakePastryMold.enabled = false;
            }
            if (this.cakeExtraIngredient != null) {
                this.cakeExtraIngredient.enabled = false;
            }
            if (this.cakeDisplay != null) {
                this.cakeDisplay.enabled = false;
            }
            // These steps do not follow the field order, and that is harmless: each touches only
            // its own camera, so the order in which they run has no effect.
            if (this.puddingExtraIngredient != null) {
                this.puddingExtraIngredient.enabled = false;
            }
            if (this.puddingAddLiquid != null) {
                this.puddingAddLiquid.enabled = false;
            }
            if (this.puddingAddExtraIngredientDisplay != null) {
                this.puddingAddExtraIngredientDisplay.enabled = false;
            }
            if (this.mixerZoomOut != null) {
                this.mixerZoomOut.enabled = false;
            }
            if (this.mixerZoomIn != null) {
                this.mixerZoomIn.enabled = false;
            }
            if (this.mixerOperation != null) {
                this.mixerOperation.enabled = false;
            }
            if (this.mixerDisplay != null) {
                this.mixerDisplay.enabled = false;
            }
            if (this.puddingFan != null) {
                this.puddingFan.enabled = false;
            }
            if (this.pourOutDessert != null) {
                this.pourOutDessert.enabled = false;
            }
            if (this.eggTartMolding != null) {
                this.eggTartMolding.enabled = false;
            }
            if (this.eggTartExtraIngredient != null) {
                this.eggTartExtraIngredient.enabled = false;
            }
            if (this.cookieExtraIngredient != null) {
                this.cookieExtraIngredient.enabled = false;
            }
            if (this.pastryMoldGunAddIngredient != null) {
                this.pastryMoldGunAddIngredient.enabled = false;
            }
            if (this.pastryMoldGunOperation != null) {
                this.pastryMoldGunOperation.enabled = false;
            }
            if (this.pastryMoldGunOperationEggTart != null) {
                this.pastryMoldGunOperationEggTart.enabled = false;
            }
            if (this.pastryMoldGunOperationCake != null) {
                this.pastryMoldGunOperationCake.enabled = false;
            }
            if (this.pastryMoldGunOperationZoomIn != null) {
                this.pastryMoldGunOperationZoomIn.enabled = false;
            }
            if (this.donutDoughShaping != null) {
                this.donutDoughShaping.enabled = false;
            }
            if (this.donutDoughShaping2 != null) {
                this.donutDoughShaping2.enabled = false;
            }
            if (this.donutShaping != null) {
                this.donutShaping.enabled = false;
            }
            if (this.donutBrush != null) {
                this.donutBrush.enabled = false;
            }
            if (this.donutExtraIngredient != null) {
                this.donutExtraIngredient.enabled = false;
            }
            if (this.donutPlate != null) {
                this.donutPlate.enabled = false;
            }
            if (this.donutDisplay != null) {
                this.donutDisplay.enabled = false;
            }
            if (this.breadShaping != null) {
                this.breadShaping.enabled = false;
            }
            if (this.breadHole != null) {
                this.breadHole.enabled = false;
            }
            if (this.breadBrush != null) {
                this.breadBrush.enabled = false;
            }
            if (this.breadExtraIngredient != null) {
                this.breadExtraIngredient.enabled = false;
            }
            if (this.cutting != null) {
                this.cutting.enabled = false;
            }
            if (this.pizzaDough != null) {
                this.pizzaDough.enabled = false;
            }
            if (this.pizzaBrush != null) {
                this.pizzaBrush.enabled = false;
            }
            if (this.pizzaExtraIngredient != null) {
                this.pizzaExtraIngredient.enabled = false;
            }
            if (this.pizzaDisplay != null) {
                this.pizzaDisplay.enabled = false;
            }
        }
        /// <summary>
        /// Passes sceneGeneral and the chosen duration to TweenCamera and returns whatever
        /// TweenCamera returns. With no argument the duration is 0.5; with 0f it is cameraMoveTime;
        /// any other value, negative included, goes through unchanged. The test is an exact float
        /// comparison, so 0.0001f is passed as is.
        /// </summary>
        public float MoveToSceneGeneralCamera(float tweenTime = 0.5f)
        {
            return TweenCamera(sceneGeneral, tweenTime == 0f? cameraMoveTime:tweenTime);
        }
        /// <summary>
        /// Every MoveTo method below follows this same pattern and differs only in the camera it
        /// passes. A change to the duration rule has to be repeated in each of them.
        /// </summary>
        public float MoveToDoorCamera(float tweenTime = 0.5f)
        {
            return TweenCamera(door, tweenTime == 0f? cameraMoveTime:tweenTime);
        }
        public float MoveToFlyingRecipeCamera(float tweenTime = 0.5f)
        {
            return TweenCamera(flyingRecipe, tweenTime == 0f? cameraMoveTime:tweenTime);
        }
        /// <summary>
        /// Traced: MoveToFryerCamera() tweens to fryer over 0.5, MoveToFryerCamera(3f) over 3, and
        /// MoveToFryerCamera(0f) over cameraMoveTime, which is 2 unless changed in the Inspector.
        /// </summary>
        public float MoveToFryerCamera(float tweenTime = 0.5f)
        {
            return TweenCamera(fryer, tweenTime == 0f? cameraMoveTime:tweenTime);
        }
        public float MoveToFryerZoomInCamera(float tweenTime = 0.5f)
        {
            return TweenCamera(fryerZoomIn, tweenTime == 0f? cameraMoveTime:tweenTime);
        }
        public float MoveToMilkPanCamera(float tweenTime = 0.5f)
        {
            return TweenCamera(milkPan, tweenTime == 0f? cameraMoveTime:tweenTime);
        }
        public float MoveToMilkPanZoomInCamera(float tweenTime = 0.5f)
        {
            return TweenCamera(milkPanZoomIn, tweenTime == 0f? cameraMoveTime:tweenTime);
        }
        public float MoveToStirFilterCamera(float tweenTime = 0.5f)
        {
            return TweenCamera(stirFilter, tweenTime == 0f? cameraMoveTime:tweenTime);
        }
        public float MoveToStirFilterZoomInCamera(float tweenTime = 0.5f)
        {
            return TweenCamera(stirFilterZoomIn, tweenTime == 0f? cameraMoveTime:tweenTime);
        }
        public float MoveToStirFilterEggCamera(float tweenTime = 0.5f)
        {
            return TweenCamera(stirFilterEgg, tweenTime == 0f? cameraMoveTime:tweenTime);
        }
        public float MoveToStirCamera(float tweenTime = 0.5f)
        {
            return TweenCamera(stir, tweenTime == 0f? cameraMoveTime:tweenTime);
        }
        public float MoveToOvenCamera(float tweenTime = 0.5f)
        {
            return TweenCamera(oven, tweenTime == 0f? cameraMoveTime:tweenTime);
        }
        public float MoveToOvenZoomInCamera(float tweenTime = 0.5f)
        {
            return TweenCamera(ovenZoomIn, tweenTime == 0f? cameraMoveTime:tweenTime);
        }
        public float MoveToOvenDisplayCamera(float tweenTime = 0.5f)
        {
            return TweenCamera(ovenDisplay, tweenTime == 0f? cameraMoveTime:tweenTime);
        }
        /// <summary>
        /// Targets freezer only; freezer2 and freezerDisplay each have their own method further
        /// down.
        /// </summary>
        public float MoveToFreezerCamera(float tweenTime = 0.5f)
        {
            return TweenCamera(freezer, tweenTime == 0f? cameraMoveTime:tweenTime);
        }
        public float MoveToFreezer2Camera(float tweenTime = 0.5f)
        {
            return TweenCamera(freezer2, tweenTime == 0f? cameraMoveTime:tweenTime);
        }
        public float MoveToFreezerDisplayCamera(float tweenTime = 0.5f)
        {
            return TweenCamera(freezerDisplay, tweenTime == 0f? cameraMoveTime:tweenTime);
        }
        public float MoveToCakeSlideCamera(float tweenTime = 0.5f)
        {
            return TweenCamera(cakeSlide, tweenTime == 0f? cameraMoveTime:tweenTime);
        }
        public float MoveToCakeBrushOperation1Camera(float tweenTime = 0.5f)
        {
            return TweenCamera(cakeBrushOperation1, tweenTime == 0f? cameraMoveTime:tweenTime);
        }
        public float MoveToCakeBrushOperation2Camera(float tweenTime = 0.5f)
        {
            return TweenCamera(cakeBrushOperation2, tweenTime == 0f? cameraMoveTime:tweenTime);
        }
        public float MoveToCakePastryMoldCamera(float tweenTime = 0.5f)
        {
            return TweenCamera(cakePastryMold, tweenTime == 0f? cameraMoveTime:tweenTime);
        }
        public float MoveToCakeExtraIngredientCamera(float tweenTime = 0.5f)
        {
            return TweenCamera(cakeExtraIngredient, tweenTime == 0f? cameraMoveTime:tweenTime);
        }
        public float MoveToCakeDisplayCamera(float tweenTime = 0.5f)
        {
            return TweenCamera(cakeDisplay, tweenTime == 0f? cameraMoveTime:tweenTime);
        }
        /// <summary>
        /// Unlike its neighbours, this method name has no Camera suffix, so callers must use
        /// MoveToCookieExtraIngredient exactly as written.
        /// </summary>
        public float MoveToCookieExtraIngredient(float tweenTime = 0.5f)
        {
            return TweenCamera(cookieExtraIngredient, tweenTime == 0f? cameraMoveTime:tweenTime);
        }
        public float MoveToPuddingExtraIngredientCamera(float tweenTime = 0.5f)
        {
            return TweenCamera(puddingExtraIngredient, tweenTime == 0f? cameraMoveTime:tweenTime);
        }
        public float MoveToPuddingAddLiquidCamera(float tweenTime = 0.5f)
        {
            return TweenCamera(puddingAddLiquid, tweenTime == 0f? cameraMoveTime:tweenTime);
        }
        public float MoveToPuddingAddExtraIngredientDisplayCamera(float tweenTime = 0.5f)
        {
            return TweenCamera(puddingAddExtraIngredientDisplay, tweenTime == 0f? cameraMoveTime:tweenTime);
        }
        /// <summary>
        /// mixerZoomOut, mixerZoomIn, mixerOperation and mixerDisplay are four independent targets.
        /// Nothing here enforces an order between them, so the calling code decides the sequence
        /// and may jump straight to any one.
        /// </summary>
        public float MoveToMixerZoomOutCamera(float tweenTime = 0.5f)
        {
            return TweenCamera(mixerZoomOut, tweenTime == 0f? cameraMoveTime:tweenTime);
        }
        public float MoveToMixerZoomInCamera(float tweenTime = 0.5f)
        {
            return TweenCamera(mixerZoomIn, tweenTime == 0f? cameraMoveTime:tweenTime);
        }
        public float MoveToMixerOperationCamera(float tweenTime = 0.5f)
        {
            return TweenCamera(mixerOperation, tweenTime == 0f? cameraMoveTime:tweenTime);
        }
        public float MoveToMixerDisplayCamera(float tweenTime = 0.5f)
        {
            return TweenCamera(mixerDisplay, tweenTime == 0f? cameraMoveTime:tweenTime);
        }
        public float MoveToPuddingFanCamera(float tweenTime = 0.5f)
        {
            return TweenCamera(puddingFan, tweenTime == 0f? cameraMoveTime:tweenTime);
        }
        public float MoveToPourOutDessertCamera(float tweenTime = 0.5f)
        {
            return TweenCamera(pourOutDessert, tweenTime == 0f? cameraMoveTime:tweenTime);
        }
        public float MoveToEggTartMoldingCamera(float tweenTime = 0.5f)
        {
            return TweenCamera(eggTartMolding, tweenTime == 0f? cameraMoveTime:tweenTime);
        }
        public float MoveToEggTartExtraIngredientCamera(float tweenTime = 0.5f)
        {
            return TweenCamera(eggTartExtraIngredient, tweenTime == 0f? cameraMoveTime:tweenTime);
        }
        public float MoveToPastryMoldGunAddIngredientCamera(float tweenTime = 0.5f)
        {
            return TweenCamera(pastryMoldGunAddIngredient, tweenTime == 0f? cameraMoveTime:tweenTime);
        }
        /// <summary>
        /// The pastry mold gun has a general operation camera plus EggTart, Cake and ZoomIn
        /// variants, each a separate slot. Callers pick the view by choosing the method; no
        /// parameter selects it.
        /// </summary>
        public float MoveToPastryMoldGunOperationCamera(float tweenTime = 0.5f)
        {
            return TweenCamera(pastryMoldGunOperation, tweenTime == 0f? cameraMoveTime:tweenTime);
        }
        public float MoveToPastryMoldGunOperationEggTartCamera(float tweenTime = 0.5f)
        {
            return TweenCamera(pastryMoldGunOperationEggTart, tweenTime == 0f? cameraMoveTime:tweenTime);
        }
        public float MoveToPastryMoldGunOperationCakeCamera(float tweenTime = 0.5f)
        {
            return TweenCamera(pastryMoldGunOperationCake, tweenTime == 0f? cameraMoveTime:tweenTime);
        }
        public float MoveToPastryMoldGunOperationZoomInCamera(float tweenTime = 0.5f)
        {
            return TweenCamera(pastryMoldGunOperationZoomIn, tweenTime == 0f? cameraMoveTime:tweenTime);
        }
        /// <summary>
        /// donutDoughShaping and donutDoughShaping2 are separate cameras, so a two-step shaping
        /// view needs two calls, each with its own duration.
        /// </summary>
        public float MoveToDonutDoughShapingCamera(float tweenTime = 0.5f)
        {
            return TweenCamera(donutDoughShaping, tweenTime == 0f? cameraMoveTime:tweenTime);
        }
        public float MoveToDonutDoughShaping2Camera(float tweenTime = 0.5f)
        {
            return TweenCamera(donutDoughShaping2, tweenTime == 0f? cameraMoveTime:tweenTime);
        }
        public float MoveToDonutShapingCamera(float tweenTime = 0.5f)
        {
            return TweenCamera(donutShaping, tweenTime == 0f? cameraMoveTime:tweenTime);
        }
        public float MoveToDonutBrushCamera(float tweenTime = 0.5f)
        {
            return TweenCamera(donutBrush, tweenTime == 0f? cameraMoveTime:tweenTime);
        }
        public float MoveToDonutExtraIngredientCamera(float tweenTime = 0.5f)
        {
            return TweenCamera(donutExtraIngredient, tweenTime == 0f? cameraMoveTime:tweenTime);
        }
        public float MoveToDonutPlateCamera(float tweenTime = 0.5f)
        {
            return TweenCamera(donutPlate, tweenTime == 0f? cameraMoveTime:tweenTime);
        }
        public float MoveToDonutDisplayCamera(float tweenTime = 0.5f)
        {
            return TweenCamera(donutDisplay, tweenTime == 0f? cameraMoveTime:tweenTime);
        }
        /// <summary>
        /// The bread cameras, from breadShaping through breadExtraIngredient, follow the same
        /// one-field, one-method rule; skipping a step just means not calling its method.
        /// </summary>
        public float MoveToBreadShapingCamera(float tweenTime = 0.5f)
        {
            return TweenCamera(breadShaping, tweenTime == 0f? cameraMoveTime:tweenTime);
        }
        public float MoveToBreadHoleCamera(float tweenTime = 0.5f)
        {
            return TweenCamera(breadHole, tweenTime == 0f? cameraMoveTime:tweenTime);
        }
        public float MoveToBreadBrushCamera(float tweenTime = 0.5f)
        {
            return TweenCamera(breadBrush, tweenTime == 0f? cameraMoveTime:tweenTime);
        }
        public float MoveToBreadExtraIngredientCamera(float tweenTime = 0.5f)
        {
            return TweenCamera(breadExtraIngredient, tweenTime == 0f? cameraMoveTime:tweenTime);
        }
        public float MoveToCuttingCamera(float tweenTime = 0.5f)
        {
            return TweenCamera(cutting, tweenTime == 0f? cameraMoveTime:tweenTime);
        }
        /// <summary>
        /// The pizza methods, like every other here, only start a tween and return; none of them
        /// waits, so callers that need to act after the move must use the returned value or their
        /// own timing.
        /// </summary>
        public float MoveToPizzaDoughCamera(float tweenTime = 0.5f)
        {
            return TweenCamera(pizzaDough, tweenTime == 0f? cameraMoveTime:tweenTime);
        }
        public float MoveToPizzaBrushCamera(float tweenTime = 0.5f)
        {
            return TweenCamera(pizzaBrush, tweenTime == 0f? cameraMoveTime:tweenTime);
        }
        public float MoveToPizzaExtraIngredientCamera(float tweenTime = 0.5f)
        {
            return TweenCamera(pizzaExtraIngredient, tweenTime == 0f? cameraMoveTime:tweenTime);
        }
        /// <summary>
        /// Last of the station methods: the float it returns is whatever TweenCamera gives for
        /// pizzaDisplay, passed back with no change.
        /// </summary>
        public float MoveToPizzaDisplayCamera(float tweenTime = 0.5f)
        {
            return TweenCamera(pizzaDisplay, tweenTime == 0f? cameraMoveTime:tweenTime);
        }
    }
}
