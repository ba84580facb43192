using System;
using System.IO;
using System.Linq;
using HedgehogTeam.EasyTouch;
using Invector.vCharacterController;
using SilverAI.Core;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The tests share the engine stand-in's static scene and time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ScriptTests
{
	[Fact]
	public void CamKeepsItsStartOffsetAndClosesHalfDeltaTimeOfTheGap()
	{
		var ball = new GameObject();
		var view = new GameObject();
		view.transform.position = new Vector3(0, 1, -4);
		view.AddComponent<Cam>().target = ball.transform;
		MonoBehaviour.Step(0.5f);
		ball.transform.position = new Vector3(8, 0, 0);
		// The first step runs Start with the ball at the origin; this one closes 0.5 × 0.5 = 0.25
		// of the gap from (0, 1, -4) to (8, 1, -4), giving (2, 1, -4).
		MonoBehaviour.Step(0.5f);
		Assert.Equal(new Vector3(2, 1, -4), view.transform.position);
	}

	[Fact]
	public void SliderTextReaderFindsWhatIsUnsetAndKeepsWhatWasSet()
	{
		var slider = new GameObject().AddComponent<Slider>();
		slider.value = 0.456f;
		var reader = new GameObject();
		reader.transform.parent = slider.transform;
		var label = new GameObject();
		label.transform.parent = reader.transform;
		Text shown = label.AddComponent<Text>();
		var readerComponent = reader.AddComponent<RCC_UISliderTextReader>();
		MonoBehaviour.Step(0.25f);
		Assert.Equal("0.5", shown.text);

		readerComponent.slider = new GameObject().AddComponent<Slider>();
		readerComponent.slider.value = 0.7f;
		var copy = UnityEngine.Object.Instantiate(reader, new Vector3(), Quaternion.identity);
		// Instantiate clones components member by member, so the copy's slider still refers to the
		// same Slider.
		Assert.Same(readerComponent.slider, copy.GetComponent<RCC_UISliderTextReader>().slider);
		MonoBehaviour.Step(0.25f);
		Assert.Equal("0.7", shown.text);
	}

	[Fact]
	public void SliderTextShowsTwoDecimals()
	{
		var label = new GameObject();
		Text shown = label.AddComponent<Text>();
		label.AddComponent<SliderText>().SetText(0.456f);
		Assert.Equal("0.46", shown.text);
	}

	[Fact]
	public void TouchOnEmptyScreenSpawnsAMarkerWithItsFingerUntilTheToucherIsDestroyed()
	{
		var view = new GameObject();
		view.transform.position = new Vector3(1, 2, 3);
		view.AddComponent<Camera>();
		var marker = new GameObject();
		marker.AddComponent<FingerTouch>();
		var toucher = new GameObject().AddComponent<MutliFingersScreenTouch>();
		toucher.touchGameObject = marker;
		int count = MonoBehaviour.live.Count;
		EasyTouch.TouchStart(new Gesture { fingerIndex = 4, position = new Vector2(10, 20) });
		var spawned = Assert.IsType<FingerTouch>(Assert.Single(MonoBehaviour.live.Skip(count)));
		Assert.Equal(4, spawned.fingerIndex);
		// Camera.main's (1, 2, 3) plus the screen point (10, 20) and a depth of 5.
		Assert.Equal(new Vector3(11, 22, 8), spawned.transform.position);

		EasyTouch.TouchStart(new Gesture { pickedObject = marker });
		Assert.Equal(count + 1, MonoBehaviour.live.Count);
		// A disable and enable must leave a single handler: the next touch adds exactly one
		// marker.
		toucher.enabled = false;
		toucher.enabled = true;
		EasyTouch.TouchStart(new Gesture());
		Assert.Equal(count + 2, MonoBehaviour.live.Count);
		// Destroy drops the toucher from live, taking the count from count + 2 to count + 1, and
		// later touches spawn nothing.
		UnityEngine.Object.Destroy(toucher.gameObject);
		EasyTouch.TouchStart(new Gesture());
		Assert.Equal(count + 1, MonoBehaviour.live.Count);
	}

	[Fact]
	public void DamageIsLoggedAtTheNextPollWithTheLastHit()
	{
		var log = new StringWriter();
		Console.SetOut(log);
		var target = new GameObject();
		Health health = target.AddComponent<Health>();
		target.AddComponent<sAI_DetectGettingHit>();
		MonoBehaviour.Step(0.5f);
		health.TakeDamage(3);
		MonoBehaviour.Step(0.5f);
		// The hit of 3 is still unlogged, so no poll has come due up to this step.
		Assert.Equal("", log.ToString());
		MonoBehaviour.Step(0.5f);
		MonoBehaviour.Step(1f);
		health.TakeDamage(5);
		// Both hits set the one flag and overwrite lastDamage before the next poll, so only 7 is
		// logged.
		health.TakeDamage(7);
		MonoBehaviour.Step(1f);
		string line = Environment.NewLine;
		Assert.Equal($"TOOK DAMAGE, damage amount = 3{line}TOOK DAMAGE, damage amount = 7{line}", log.ToString());
	}

	[Fact]
	public void RandomAttackTakesEachOfZeroToAttackCountMinusOne()
	{
		var animator = new GameObject().AddComponent<Animator>();
		var behaviour = new vRandomAttackBehaviour { attackCount = 3 };
		var attacks = Enumerable.Range(0, 200).Select(_ =>
		{
			behaviour.OnStateMachineEnter(animator, 0);
			return animator.GetInteger("RandomAttack");
		});
		Assert.Equal(new[] { 0, 1, 2 }, attacks.Distinct().OrderBy(attack => attack));
	}
}
