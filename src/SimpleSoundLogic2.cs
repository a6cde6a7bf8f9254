using UnityEngine;
using UnityEngine.UI;

public class SimpleSoundLogic2 : MonoBehaviour
{
	private void Start()
	{
		Shoot2.EventShoot += new System.Action(this.OnShoot);
		GoalKeeper2.EventBallHitGK += new System.Action(this.OnBallHitGK);
		GoalDetermine2.EventFinishShoot += new GoalEvent2(this.OnGoal);
	}

	private void OnDestroy()
	{
		// Static events outlive this object; a new delegate still unsubscribes since delegates
		// match by target and method.
		Shoot2.EventShoot -= new System.Action(this.OnShoot);
		GoalKeeper2.EventBallHitGK -= new System.Action(this.OnBallHitGK);
		GoalDetermine2.EventFinishShoot -= new GoalEvent2(this.OnGoal);
	}

	private void OnShoot()
	{
		SoundManager.share.playSoundSFX(SOUND_NAME.Shoot);
	}

	private void OnBallHitGK()
	{
		SoundManager.share.playSoundSFX(SOUND_NAME.GoalKeeper_Catch);
	}

	private void OnGoal(bool isGoal, Area2 area)
	{
		if (isGoal)
		{
			// None and Normal get the plain net sound; any other area gets the bonus one.
			if ( area == Area2.None || area == Area2.Normal)
			{
				SoundManager.share.playSoundSFX(SOUND_NAME.Ball_Hit_Goal);
			}
			else
			{
				SoundManager.share.playSoundSFX(SOUND_NAME.Ball_Hit_Goal_Extra);
			}
			SoundManager.share.playSoundSFX(SOUND_NAME.Crowd_Goal);
		}
		else
		{
			SoundManager.share.playSoundSFX(SOUND_NAME.Crowd_Out);
		}
	}
}
