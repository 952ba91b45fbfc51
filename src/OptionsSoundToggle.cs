/*
 * Mirrors the global sound setting; a change switches sound and music together.
 */
using UnityEngine;

public class OptionsSoundToggle : MenuToggle
{
    public override void Init()
    {
        base.Init();
        Toggle(SoundManager.Instance.On);
    }
    public override void OnToggle(bool toggled)
    {
		//Toggle on sounds
		if(SoundManager.Instance.On != toggled)
        {
            SoundManager.Instance.PlayClick();
            SoundManager.Instance.On = toggled;
            MusicManager.Instance.On = toggled;
        }
    }
    public override void OnMouseOver() { }
}
