// Stand-in for the NGUI user-interface library. Widgets hold their text, sprite name, colour and
// alpha; UIEventListener's delegates are what a tap calls; tweens move their value over their
// duration on the player loop. Nothing is drawn.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
	Color mColor = Color.white;

	public Color color { get { return mColor; } set { mColor = value; } }

	public float alpha { get { return mColor.a; } set { mColor.a = value; } }

	public int width { get; set; } = 100;

	public int height { get; set; } = 100;

	public GameObject cachedGameObject { get { return gameObject; } }

	public Transform cachedTransform { get { return transform; } }
}

public class UILabel : UIWidget
{
	public string text { get; set; } = string.Empty;

	public int fontSize { get; set; } = 20;
}

public class UISprite : UIWidget
{
	public string spriteName { get; set; } = string.Empty;

	public float fillAmount { get; set; } = 1;
}

public class UITexture : UIWidget
{
}

/// <summary>A text field; the host types into it.</summary>
public class UIInput : MonoBehaviour
{
	public UILabel label;

	string mValue = string.Empty;

	public string value
	{
		get { return mValue; }
		set
		{
			mValue = value ?? string.Empty;
			if (label != null) label.text = mValue;
		}
	}
}

public class UIPanel : MonoBehaviour
{
	public int depth { get; set; }

	public float alpha { get; set; } = 1;

	public Vector4 clipRange { get; set; }
}

public class UIAnchor : MonoBehaviour
{
	public Vector2 pixelOffset;
}

public class UIAtlas : MonoBehaviour
{
	public Material spriteMaterial { get; set; }

	/// <summary>
	/// Always null in this stub; in NGUI the atlas's texture is the main texture of its sprite
	/// material.
	/// </summary>
	public Texture texture { get { return null; } }
}

/// <summary>
/// An empty class here: NGUI's button tints its target widget on hover and press, which this one
/// never does.
/// </summary>
public class UIButton : MonoBehaviour
{
}

public class UICenterOnChild : MonoBehaviour
{
	public Transform closestObj;

	/// <summary>
	/// Scrolls the clipping panel above along x, counting the scroll already made, so the chosen
	/// child sits at the centre of its clip range; the clip range moves the other way with it.
	/// </summary>
	public void Recenter()
	{
		UIPanel panel = NGUITools.FindInParents<UIPanel>(gameObject);
		if (closestObj == null || panel == null) return;
		float x = 0;
		for (Transform t = closestObj; t != panel.transform; t = t.parent) x += t.localPosition.x;
		Vector4 clip = panel.clipRange;
		float offset = x - clip.x;
		panel.transform.localPosition -= new Vector3(offset, 0, 0);
		panel.clipRange = new Vector4(clip.x + offset, clip.y, clip.z, clip.w);
	}
}

/// <summary>
/// Empty: NGUI's draggable panel scrolls its contents when dragged, so a drag here moves nothing.
/// </summary>
public class UIDraggablePanel : MonoBehaviour
{
}

public class UISlider : MonoBehaviour
{
	public Vector2 fullSize = new Vector2(100, 20);

	public float value { get; set; }
}

public class UIScrollBar : UISlider
{
	public UIWidget background;

	public float barSize { get; set; } = 1;
}

public class UIEventListener : MonoBehaviour
{
	public delegate void VoidDelegate(GameObject go);
	public delegate void BoolDelegate(GameObject go, bool state);
	public delegate void FloatDelegate(GameObject go, float delta);

	public VoidDelegate onClick;
	public BoolDelegate onPress;

	void OnClick() { if (onClick != null) onClick(gameObject); }

	void OnPress(bool isPressed) { if (onPress != null) onPress(gameObject, isPressed); }

	public static UIEventListener Get(GameObject go)
	{
		UIEventListener listener = go.GetComponent<UIEventListener>();
		if (listener == null) listener = go.AddComponent<UIEventListener>();
		return listener;
	}
}

/// <summary>A tap sends functionName to the nearest object, this one or above it, that takes it.</summary>
public class UIButtonMessage : MonoBehaviour
{
	public string functionName;

	void OnClick()
	{
		for (Transform t = transform; t != null; t = t.parent)
		{
			foreach (MonoBehaviour mb in t.GetComponents<MonoBehaviour>())
			{
				System.Reflection.MethodInfo m = mb.GetType().GetMethod(functionName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
				if (m != null && mb != this)
				{
					t.gameObject.SendMessage(functionName, gameObject);
					return;
				}
			}
		}
	}
}

/// <summary>Moves a value from 'from' to 'to' over its duration while enabled, then stops.</summary>
public abstract class UITweener : MonoBehaviour
{
	public enum Method { Linear = 0, EaseOut = 2 }
	public Method method = Method.Linear;
	public float duration = 1;

	float mFactor;

	void Update()
	{
		mFactor += duration > 0 ? Time.deltaTime / duration : 1;
		bool done = mFactor >= 1 || mFactor <= 0;
		mFactor = Mathf.Clamp01(mFactor);
		// The method field is ignored, so the factor is passed on linearly even for EaseOut,
		// whereas NGUI shapes it by the chosen method before sampling.
		OnUpdate(mFactor);
		if (done) enabled = false;
	}

	public void Reset()
	{
		mFactor = 0;
		OnUpdate(mFactor);
	}

	public void PlayForward() { enabled = true; }

	protected abstract void OnUpdate(float factor);
}

public class TweenAlpha : UITweener
{
	public float from = 1;
	public float to = 1;

	protected override void OnUpdate(float factor)
	{
		UIWidget w = GetComponent<UIWidget>();
		if (w != null) w.alpha = from + (to - from) * factor;
		UIPanel p = GetComponent<UIPanel>();
		if (p != null) p.alpha = from + (to - from) * factor;
	}
}

public class TweenColor : UITweener
{
	public Color from = Color.white;
	public Color to = Color.white;

	protected override void OnUpdate(float factor)
	{
		UIWidget w = GetComponent<UIWidget>();
		if (w != null) w.color = Color.Lerp(from, to, factor);
	}
}

public class TweenPosition : UITweener
{
	public Vector3 from;
	public Vector3 to;

	protected override void OnUpdate(float factor) { transform.localPosition = Vector3.Lerp(from, to, factor); }
}

public class TweenVolume : UITweener
{
	public float from;
	public float to = 1;

	protected override void OnUpdate(float factor)
	{
		AudioSource source = GetComponent<AudioSource>();
		if (source != null) source.volume = from + (to - from) * factor;
	}
}

public static class NGUITools
{
	public static float soundVolume { get; set; } = 1;

	public static AudioSource PlaySound(AudioClip clip) { return PlaySound(clip, 1); }

	/// <summary>Nothing is heard.</summary>
	public static AudioSource PlaySound(AudioClip clip, float volume) { return null; }

	public static T FindInParents<T>(GameObject go) where T : Component
	{
		for (Transform t = go == null ? null : go.transform; t != null; t = t.parent)
		{
			T c = t.GetComponent<T>();
			if (c != null) return c;
		}
		return null;
	}
}
