using UnityEngine;

/// <summary>
/// Particle effects on the interface.
/// </summary>
public static class ParticleConstant
{
	public static void ShowEffectItemLight(GameObject go, UIWidget widget)
	{
		// The light is a particle effect of the renderer; the widget itself is unchanged.
	}
}
