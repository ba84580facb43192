// The example does the host's part: it builds one small scene from the game's scripts, feeds touches,
// runs frames of 0.25 s through the engine stand-in's frame step and prints what each script did.
using System.Linq;
using HedgehogTeam.EasyTouch;
using Invector.vCharacterController;
using SilverAI.Core;
using UnityEngine;
using UnityEngine.UI;
using static System.Console;

// Each AddComponent attaches and enables its component at once, so every behaviour joins
// MonoBehaviour.live in this order, and the frame step sends Start and Update in that order.
var ball = new GameObject();
ball.AddComponent<Ball>();
var view = new GameObject();
view.transform.position = new Vector3(0, 2, -10);
view.AddComponent<Camera>();
view.AddComponent<vComment>();
// By the rule the first test checks, each 0.25 s frame closes an eighth of the gap to the ball
// plus the kept offset, so the camera lags while the ball moves in frames 1 to 4 and catches up
// afterwards.
view.AddComponent<Cam>().target = ball.transform;

var slider = new GameObject().AddComponent<Slider>();
slider.value = 0.456f;
var reader = new GameObject();
reader.transform.parent = slider.transform;
var label = new GameObject();
label.transform.parent = reader.transform;
Text readerText = label.AddComponent<Text>();
reader.AddComponent<RCC_UISliderTextReader>();
var setter = new GameObject();
Text setterText = setter.AddComponent<Text>();
setter.AddComponent<SliderText>().SetText(0.456f);

var marker = new GameObject();
FingerTouch prefabTouch = marker.AddComponent<FingerTouch>();
var toucher = new GameObject().AddComponent<MutliFingersScreenTouch>();
toucher.touchGameObject = marker;
// With the view as Camera.main and the depth the touch test shows, finger 0 lands at (0 + 1, 2 +
// 2, -10 + 5) = (1, 4, -5).
EasyTouch.TouchStart(new Gesture { fingerIndex = 0, position = new Vector2(1, 2) });
EasyTouch.TouchStart(new Gesture { fingerIndex = 1, position = new Vector2(-3, 4) });
EasyTouch.TouchStart(new Gesture { fingerIndex = 2, position = new Vector2(5, 5), pickedObject = ball });
// The touch on the ball spawned no marker, and once the toucher is destroyed finger 3 gets none
// either, so two markers print.
Object.Destroy(toucher.gameObject);
EasyTouch.TouchStart(new Gesture { fingerIndex = 3, position = new Vector2(6, 6) });
// AddComponent put the prefab marker's own FingerTouch in live as well, hence the filter.
foreach (FingerTouch touch in MonoBehaviour.live.OfType<FingerTouch>().Where(touch => touch != prefabTouch))
	WriteLine($"Touch marker of finger {touch.fingerIndex} at {touch.transform.position}");

var target = new GameObject();
Health health = target.AddComponent<Health>();
target.AddComponent<sAI_DetectGettingHit>();
for (int frame = 1; frame <= 13; frame++)
{
	if (frame <= 4)
		ball.transform.position += new Vector3(1, 0, 0);
	MonoBehaviour.Step(0.25f);
	WriteLine($"{Time.time} s: ball at {ball.transform.position}, camera at {view.transform.position}");
	// Health keeps one flag and only the last amount, so the hits of frames 10 and 11 print as
	// separate lines only if a poll falls between them.
	if (frame == 6)
		health.TakeDamage(12);
	if (frame == 10)
		health.TakeDamage(5);
	if (frame == 11)
		health.TakeDamage(7);
}
WriteLine($"Slider reader shows \"{readerText.text}\", SliderText shows \"{setterText.text}\"");

var animator = new GameObject().AddComponent<Animator>();
var randomAttack = new vRandomAttackBehaviour { attackCount = 3 };
for (int entry = 0; entry < 6; entry++)
{
	randomAttack.OnStateMachineEnter(animator, 0);
	Write($"RandomAttack = {animator.GetInteger("RandomAttack")}  ");
}
WriteLine();
