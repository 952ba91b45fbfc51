using UnityEngine;

public class ControlerCursorToggle : ControlerToggle
{
	/// <summary>
	/// Set in Awake, so it holds the most recently awakened instance.
	/// </summary>
	public static ControlerToggle I;

	public void Awake()
	{
		I = this;
	}

    public override void OnMouseOver() { }
}
