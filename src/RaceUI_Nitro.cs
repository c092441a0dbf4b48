/*
 * Draws the nitro button for the watched car: a fill for the active burn, a cooldown sweep and the
 * remaining charge count. Setup stores the car and its stock nitro and must run before Update,
 * which each frame reads either the car's own nitro or, outside normal driving, RaceGhostManager's
 * values. In that case the count is hidden and the button's collider disabled.
 */
using UnityEngine;

public class RaceUI_Nitro : AbstractWidget
{
	public UISprite	spriteValue;
	public UISprite	spriteCool;
	public UILabel	labelCount;
	public UIButton	buttonNitro;
	
	private	float		nitroValue;
	private	WMCar		watchCar;
	private	Prop_Nitro	prop;
	
	public void Setup(WMCar car)
	{
		watchCar = car;
		prop = car.stockNitro;
		UpdateNitroCount();
		spriteCool.fillAmount = 0;
		if (RaceManager.IsNormal) {
			labelCount.gameObject.SetActive(true);
			buttonNitro.gameObject.GetComponent<BoxCollider>().enabled = true;
		} else {
			labelCount.gameObject.SetActive(false);
			buttonNitro.gameObject.GetComponent<BoxCollider>().enabled = false;
		}
	}

	void Update()
	{
		if (RaceManager.IsNormal) {
			// A burn in progress drives the main fill; otherwise a cooldown drives the cooldown
			// sweep, and when neither applies the fill returns to full.
			if (prop.currentProgress > 0f) {
				NitroValue = prop.GetProgress();
			}
			else if (prop.currentCoolTime > 0f) {
				// Cooldown time divided by 5 sets the sweep, e.g. 2.5 gives half.
				spriteCool.fillAmount = prop.currentCoolTime*1f / 5;
			} else {
				spriteCool.fillAmount = 0;
				NitroValue = 1f;
			}
		} else {
			if (RaceGhostManager.StockNitroProgress > 0f) {
				NitroValue = RaceGhostManager.StockNitroProgress;
			}
			else if (RaceGhostManager.NitroCoolTime > 0f) {
				// Here the ghost's cooldown is used directly as the fill fraction.
				spriteCool.fillAmount = RaceGhostManager.NitroCoolTime;
			} else {
				spriteCool.fillAmount = 0;
				NitroValue = 1f;
			}
		}
	}
	
	public bool		CouldFire() { return prop.CouldFire(); }
	public bool		NeedBuy() { return prop.NeedBuy(); }
	public void		OnNitroFire(bool fired) { UpdateNitroCount(); }
	
	public void 	UpdateNitroCount() { 
		labelCount.text = string.Format("x{0}",prop.count);
	}
	/// <summary>
	/// Stores the new count in the car's nitro and redraws the label.
	/// </summary>
	public void 	RefreshNitroCount(int count) { prop.Refresh(count); UpdateNitroCount(); }
	
	public float NitroValue
	{
		get { return nitroValue; }
		set
		{ 
			nitroValue = value;
            // Any value written here is drawn immediately as the fill fraction.
            spriteValue.fillAmount = nitroValue;	
        }

	}
	
	public void Reset() { NitroValue = 0f; }
}
