/*
 * Plays sound effects for shots: handlers go onto static shot, keeper and goal events in Start and
 * come off in OnDestroy, and each calls the shared sound manager.
 */
using UnityEngine;
using UnityEngine.UI;

public class SimpleSoundLogic2 : MonoBehaviour
{
	private void Start()
	{
		Shoot2.EventShoot += OnShoot;
		GoalKeeper2.EventBallHitGK += OnBallHitGK;
		GoalDetermine2.EventFinishShoot += OnGoal;
	}

	private void OnDestroy()
	{
		// Static events outlive this object, so its handlers are taken off here.
		Shoot2.EventShoot -= OnShoot;
		GoalKeeper2.EventBallHitGK -= OnBallHitGK;
		GoalDetermine2.EventFinishShoot -= OnGoal;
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
			// None and Normal areas get the plain goal-hit sound; any other area gets the extra
			// one.
			if ( area == Area2.None || area == Area2.Normal)
			{
				SoundManager.share.playSoundSFX(SOUND_NAME.Ball_Hit_Goal);
			}
			else
			{
				SoundManager.share.playSoundSFX(SOUND_NAME.Ball_Hit_Goal_Extra);
			}
			// A goal therefore plays two effects: a hit sound, then the crowd cheer.
			SoundManager.share.playSoundSFX(SOUND_NAME.Crowd_Goal);
		}
		else
		{
			SoundManager.share.playSoundSFX(SOUND_NAME.Crowd_Out);
		}
	}
}
