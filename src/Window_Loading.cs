/*
 * Shows a loading bar that follows static task counters set elsewhere, easing toward the finished
 * share and creeping ahead of it while work goes on. OpenWindow resets the display and starts the
 * Progress coroutine; CloseWindow stops it and clears GameEngine.IsLoading.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class Window_Loading : WindowBase 
{
	public static int MaxTaskCount = 0;
	public static int DoneTaskCount = 0;

	public static bool isLoading = false;

	Text tProgress;
	Slider progress;
	Coroutine progressCoroutine;
	public override void Init(Transform parent)
	{
		base.Init(parent);

		progress = FindChildByTreePath(this.transform, "LoadingBar").GetComponent<Slider>();
		tProgress = FindChildByTreePath(this.transform, "LoadingBar", "ProgressValue").GetComponent<Text>();
	}

	public override void OpenWindow()
	{
		base.OpenWindow();

		tProgress.text = "0%";
		progress.value = 0;

		isLoading = true;

		progressCoroutine = StartCoroutine (Progress ());
	}

	public override void CloseWindow()
	{
		base.CloseWindow ();

		Singleton<GameEngine>.Instance.IsLoading = false;

		if (progressCoroutine != null)
		{
			StopCoroutine (progressCoroutine);
			progressCoroutine = null;
		}
	}

	IEnumerator Progress()
	{
		// With no tasks counted, the bar stays at 0% and isLoading stays true.
		if (MaxTaskCount == 0)
			yield break;

		float new_amount = 0;
		while(true)
		{
			// Example with MaxTaskCount 4 and DoneTaskCount 1: the bar climbs 0.05 per 0.12 s tick
			// to 25%, then 0.005 per tick to 50%. After that it moves in small random steps that
			// get smaller past 75% and again past 90%.
			if (new_amount < (float)DoneTaskCount / (float)MaxTaskCount)
				new_amount += 0.05f;
			else if (new_amount < (float)(DoneTaskCount+1) / (float)MaxTaskCount)
				new_amount += 0.005f;
			else if(new_amount >= (float)(DoneTaskCount+1) / (float)MaxTaskCount)
			{
				if (new_amount < 0.75f)
					new_amount += UnityEngine.Random.Range (0.001f, 0.003f);
				else if (new_amount < 0.9f)
					new_amount += UnityEngine.Random.Range (0.0005f, 0.0015f);
				else 
					new_amount += UnityEngine.Random.Range (0.00025f, 0.00075f);
			}

			if(new_amount > 1)
				new_amount = 1;

			tProgress.text = ((int)(new_amount * 100)).ToString() + "%";
			progress.value = new_amount;

			// The loop ends only when every task is done and the bar has reached 100%.
			if(MaxTaskCount == DoneTaskCount && new_amount >= 1)
				break;

			yield return new WaitForSeconds (0.12f);
		}

		tProgress.text = "Wait";
		isLoading = false;
		yield return null;
	}
}
