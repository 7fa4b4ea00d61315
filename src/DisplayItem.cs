using System;

/// <summary>
/// List controls call ToString to get the text they show, so an item appears as text while code
/// that reads the selected item can use key.
/// </summary>
public class DisplayItem
{
    public String key;
    public String text;
    public override String ToString() { return this.text; }
    public DisplayItem(String key, String text) { this.key = key; this.text = text; }
}
