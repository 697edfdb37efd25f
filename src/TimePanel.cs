/*
 * Each Sync call tweens a progress slider toward the fraction of time left and, while an
 * unfinished game has WarnWhenSeconds or fewer seconds remaining, plays a ghost animation and a
 * particle burst. Clicking the panel opens the add-time spell popup.
 */
using UnityEngine;

public class TimePanel : MonoBehaviour
{	
	public UISprite progress;
	internal float TimeLimit=-1;	
	
	public int WarnWhenSeconds=0;
	public UISprite WarningObject;
	public ParticleSystem WarningParticles;
	public int WarningParticlesEmitRate=1;
	int warnedWhenWas=0;
	
	public virtual void Sync()   
	{				
		if(progress!=null)
		{
			// -1 means unset, so the limit is read from game logic unless SetLimit supplied one.
			if(TimeLimit==-1)
				TimeLimit=The.gameLogicAbstract.TimeLimit;
			if(TimeLimit>0)
			{
				// With 30 seconds left of 120, percentLeft is 25, so the slider tweens to 0.25
				// over one second.
				float percentLeft=The.gameLogicAbstract.TimeLeft*100f/TimeLimit;
				TweenSliderValue.Begin(progress.gameObject,1f,percentLeft/100f);
			}
		}	
		if(WarnWhenSeconds==0)
			return;
		if(!gameObject.activeSelf)
			return;
		if(The.gameLogicAbstract.gameFinished || The.gameLogicAbstract.gameEnded)
			return;
		if(WarnWhenSeconds<=0)
			return;
		if(The.gameLogicAbstract.TimeLeft>WarnWhenSeconds)
			return;
		// The warning fires at most once per distinct TimeLeft value.
		if(The.gameLogicAbstract.TimeLeft==warnedWhenWas)
			return;
		
		Debug.Log("Time warning");
		if(WarningObject!=null)
		{
			UIUtils.AnimateGhost(WarningObject.gameObject,3,.5f);
		}
		if(WarningParticles!=null)
		{
			WarningParticles.Emit(WarningParticlesEmitRate);
		}
		warnedWhenWas=The.gameLogicAbstract.TimeLeft;
	}
	
	public void SetLimit(int limit)
	{
		TimeLimit=limit;
	}
	
	void OnClick()
	{		
		SpellPopup.ShowPopup(SpellKind.AddTime);     
	}
}
