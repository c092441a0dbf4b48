using UnityEngine;

/// <summary>
/// A dialog with a caption, a text and confirm and cancel buttons; either button closes it and
/// then calls its delegate. Back cancels.
/// </summary>
public class DialogCommonController : AbstractController
{
	const int STRING_CANCEL = 672;

	public UILabel labelCaption;
	public UILabel labelDesc;
	public LabelButtonWidget btnConfirm;
	public LabelButtonWidget btnCancel;

	private UIEventListener.VoidDelegate delConfirm;
	private UIEventListener.VoidDelegate delCancel;

	public void Init(string caption, string desc, UIEventListener.VoidDelegate confirm, UIEventListener.VoidDelegate cancel)
	{
		labelCaption.text = caption;
		labelDesc.text = desc;
		delConfirm = confirm;
		delCancel = cancel;
		btnConfirm.SetLabel(i18n.NEW_CONFIRM);
		btnConfirm.SetDelegate(Confirm);
		btnCancel.SetLabel(STRING_CANCEL);
		btnCancel.SetDelegate(Cancel);
	}

	private void Confirm(GameObject button)
	{
		Remove();
		if (delConfirm != null)
		{
			delConfirm(button);
		}
	}

	private void Cancel(GameObject button)
	{
		Remove();
		if (delCancel != null)
		{
			delCancel(button);
		}
	}

	public override void Back(GameObject button)
	{
		Cancel(button);
	}

	public void SetDepth(int depth)
	{
		GetComponent<UIPanel>().depth = depth;
	}
}
