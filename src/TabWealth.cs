/*
 * Wealth ranking tab that reuses the skill tab's self-info and rename button. It formats the
 * pinned row through the wealth provider instead.
 */
using UnityEngine;

public class TabWealth : TabSkill
{
    protected override void AfterRequestCallback(int error)
    {
        if (error == 0)
        {
            this.provider.HiliColor = "[FFFF00]";
            // Here provider resolves to this class's WealthDataProvider property, so the wealth
            // formatter builds the row.
            rowSelf.SetRowData(provider.SetRowData(provider.GetResponse().myPosition.Value, GetSelfInfo()));
            this.provider.HiliColor = null;
            btnChangeName.SetActive(true);
        }
        else
        {
            btnChangeName.SetActive(false);
        }
    }

    /// <summary>
    /// Hides the inherited provider property and casts the same dataProvider to WealthDataProvider.
    /// </summary>
    public WealthDataProvider provider
    {
        get
        {
            return (WealthDataProvider)dataProvider;
        }
    }
}
