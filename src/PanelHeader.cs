/*
 * Lazily caches the attached UISprite and sets its draw depth, running in edit mode too.
 */
using UnityEngine;

[ExecuteInEditMode]
public class PanelHeader : MonoBehaviour
{
	UISprite uiSprite;
	
	internal UISprite GetUISprite()
	{
		if(uiSprite==null)
			uiSprite=GetComponent<UISprite>();
		return uiSprite;
	}
	
	public void SetDepth(int depth)
	{
		GetUISprite().depth=depth;
	}
}
