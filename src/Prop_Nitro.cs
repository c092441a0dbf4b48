using UnityEngine;

/// <summary>
/// A nitro: while it burns (currentProgress from 1 down to 0 over burnTime) its car is faster;
/// stock nitro then cools down for coolTime and is spent one of count at a time, drift nitro is
/// filled by drifting and burns once full.
/// </summary>
public class Prop_Nitro
{
	public int count;
	public float currentProgress;
	public float currentCoolTime;
	public float fill;

	private float burnTime;
	private float coolTime;

	public Prop_Nitro(int count, float burnTime, float coolTime)
	{
		this.count = count;
		this.burnTime = burnTime;
		this.coolTime = coolTime;
	}

	public bool CouldFire()
	{
		return count > 0 && currentProgress <= 0f && currentCoolTime <= 0f;
	}

	public bool NeedBuy()
	{
		return count <= 0 && currentProgress <= 0f;
	}

	public void Refresh(int count)
	{
		this.count = count;
	}

	/// <summary>
	/// Spends one nitro, or the filled drift nitro, and starts it burning.
	/// </summary>
	public void FireProp()
	{
		if (count > 0)
		{
			count--;
		}
		fill = 0f;
		currentProgress = 1f;
	}

	/// <summary>
	/// Fills a drift nitro by the amount given, up to full.
	/// </summary>
	public void Fill(float amount)
	{
		fill = Mathf.Min(1f, fill + amount);
	}

	public bool IsFull()
	{
		return fill >= 1f;
	}

	public bool IsBeUsed()
	{
		return currentProgress > 0f;
	}

	/// <summary>
	/// While burning, how much is left; else how full it is.
	/// </summary>
	public float GetProgress()
	{
		return currentProgress > 0f ? currentProgress : fill;
	}

	/// <summary>
	/// Advances the burn and the cool-down; true on the frame the burn ends.
	/// </summary>
	public bool Update(float deltaTime)
	{
		if (currentProgress > 0f)
		{
			currentProgress -= deltaTime / burnTime;
			if (currentProgress <= 0f)
			{
				currentProgress = 0f;
				currentCoolTime = coolTime;
				return true;
			}
		}
		else if (currentCoolTime > 0f)
		{
			currentCoolTime = Mathf.Max(0f, currentCoolTime - deltaTime);
		}
		return false;
	}
}
