/*
 * Holds a button, its mask image, a string ID and its grid cell, all starting empty.
 */
using UnityEngine;
using UnityEngine.UI;

public class CardButton
{
    public Button btn;
    public Image mask;
    public string ID;
    public GridViewItem cell;
    public CardButton()
    {
        btn = null;
        ID = string.Empty;
        cell = null;
        mask = null;
    }
}
