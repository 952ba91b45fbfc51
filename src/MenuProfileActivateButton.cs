/*
 * Labels the button with PreLabelValue followed by the saved nickname, or "Guest" if none is
 * saved. On click, it prepares ProfileScreen and opens the "Profile" menu.
 */
using UnityEngine;

public class MenuProfileActivateButton : MenuButton
{
    public ProfileScreen ProfileScreen;
    public string PreLabelValue = "User: ";
    public int TrimUserValueLenght = 10;
    
    public override void Draw()
    {
        if (PlayerPrefs.HasKey("nickname"))
        {
            string userName = PlayerPrefs.GetString("nickname");
            // Drops the first and last character of the stored nickname, so a 14-character value
            // keeps 12.
            userName = userName.Substring(1, userName.Length - 2);
            // With the default limit of 10, those 12 characters become the first 10 plus "...", so
            // the label is PreLabelValue plus 13 characters.
            if (userName.Length > TrimUserValueLenght)
            {
                userName = userName.Substring(0, TrimUserValueLenght) + "...";                
            }

            Text = PreLabelValue + userName;
        }
        else
        {
            Text = PreLabelValue + "Guest";
        }
        
        OnDraw();
    }
    
    public override void OnClick()
    {
        this.ProfileScreen.ActivateMenu();
        Menu.Activate("Profile");
    }

    public override void OnMouseOver()
    {
    }
}
