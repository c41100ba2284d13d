/*
 * Runs a conversation box with up to two speakers, text typed by a TypewriterEffect, and one of
 * four button layouts. Start wires the Next, single OK and two-button OK buttons to OnBtnOKClicked
 * and the Cancel button to OnBtnCancelClicked, which call whatever handlers were bound last.
 * EntityEnter and EntityExit highlight the left or right speaker by changing its ambient colour.
 * buttonRoot is shown when the typewriter finishes.
 */
using System;
using UnityEngine;

public class DialogPanel : BasePanel
{
	/// <summary>
	/// The Bind methods replace these delegates rather than adding to them, so each has one handler
	/// at a time.
	/// </summary>
	public Action OnOKClicked;

	public Action OnCancelClicked;

	public GameObject entityRoot;

	public CameraRenderSetting entityColor;

	public GameObject nameRoot;

	public UILabel labelName;

	public GameObject entityRootR;

	public CameraRenderSetting entityColorR;

	public GameObject nameRootR;

	public UILabel labelNameR;

	public UILabel labelContent;

	public TypewriterEffect typeWriter;

	public GameObject mask;

	public DialogButtonType mType;

	public GameObject goButtonNext;

	public GameObject goButtonTwoOK;

	public UILabel goButtonTwoOKLabel;

	public GameObject goButtonTwoCancel;

	public UILabel goButtonTwoCancelLabel;

	public GameObject goButtonOneOK;

	public UILabel goButtonOneOKLabel;

	public UnityEngine.Color EnterColor = UnityEngine.Color.white;

	public UnityEngine.Color ExitColor = UnityEngine.Color.black;

	public GameObject buttonRoot;

	private void Start()
	{
		// A missing UIButton is skipped, but each button object itself must be assigned.
		UIButton nextButton = goButtonNext.GetComponent<UIButton>();
		if (nextButton != null)
		{
			EventDelegate.Add(nextButton.onClick, OnBtnOKClicked);
		}
		UIButton twoOkButton = goButtonTwoOK.GetComponent<UIButton>();
		if (twoOkButton != null)
		{
			EventDelegate.Add(twoOkButton.onClick, OnBtnOKClicked);
		}
		UIButton twoCancelButton = goButtonTwoCancel.GetComponent<UIButton>();
		if (twoCancelButton != null)
		{
			EventDelegate.Add(twoCancelButton.onClick, OnBtnCancelClicked);
		}
		UIButton oneOkButton = goButtonOneOK.GetComponent<UIButton>();
		if (oneOkButton != null)
		{
			EventDelegate.Add(oneOkButton.onClick, OnBtnOKClicked);
		}
		UIEventListener.Get(mask).onClick = OnMaskClicked;
		EventDelegate.Add(typeWriter.onFinished, onTypeEffectFinished);
	}

	public void EntityEnter(int nSide)
	{
		// Side 0 is the left speaker; any other value means the right one.
		if (nSide == 0)
		{
			entityColor.ambientColor = EnterColor;
		}
		else
		{
			entityColorR.ambientColor = EnterColor;
		}
	}

	public void EntityExit(int nSide)
	{
		if (nSide == 0)
		{
			entityColor.ambientColor = ExitColor;
		}
		else
		{
			entityColorR.ambientColor = ExitColor;
		}
	}

	public void SetButtonActive(bool active)
	{
		buttonRoot.SetActive(active);
	}

	private void onTypeEffectFinished()
	{
		SetButtonActive(true);
	}

	public void SetButtonType(DialogButtonType type)
	{
		mType = type;
		switch (mType)
		{
		case DialogButtonType.Null:
			Utility.Hide(goButtonNext);
			Utility.Hide(goButtonTwoOK);
			Utility.Hide(goButtonTwoCancel);
			Utility.Hide(goButtonOneOK);
			break;
		case DialogButtonType.Next:
			Utility.Show(goButtonNext, true);
			Utility.Hide(goButtonTwoOK);
			Utility.Hide(goButtonTwoCancel);
			Utility.Hide(goButtonOneOK);
			break;
		case DialogButtonType.One:
			Utility.Hide(goButtonNext);
			Utility.Hide(goButtonTwoOK);
			Utility.Hide(goButtonTwoCancel);
			Utility.Show(goButtonOneOK, true);
			break;
		case DialogButtonType.Two:
			Utility.Hide(goButtonNext);
			Utility.Show(goButtonTwoOK, true);
			Utility.Show(goButtonTwoCancel, true);
			Utility.Hide(goButtonOneOK);
			break;
		}
		// The mask only catches clicks in the Next layout, where a click anywhere acts like Next.
		mask.SetActive(mType == DialogButtonType.Next);
	}

	public DialogButtonType GetButtonType()
	{
		return mType;
	}

	public void BindBtnOKHandler(Action ok)
	{
		OnOKClicked = ok;
	}

	public void BindBtnCancelHandler(Action cancel)
	{
		OnCancelClicked = cancel;
	}

	public void SetBtnOKName(string name)
	{
		// Only the label of the current layout changes, so SetButtonType must be called first or
		// the name goes nowhere.
		switch (mType)
		{
		case DialogButtonType.Next:
		case DialogButtonType.Null:
			break;
		case DialogButtonType.One:
			goButtonOneOKLabel.text = name;
			break;
		case DialogButtonType.Two:
			goButtonTwoOKLabel.text = name;
			break;
		}
	}

	public void SetBtnCancelName(string name)
	{
		switch (mType)
		{
		case DialogButtonType.Next:
		case DialogButtonType.Null:
		case DialogButtonType.One:
			break;
		case DialogButtonType.Two:
			goButtonTwoCancelLabel.text = name;
			break;
		}
	}

	public void OnMaskClicked(GameObject go)
	{
		// The type is checked again here, so mask clicks in other layouts do nothing.
		if (mType == DialogButtonType.Next)
		{
			OnBtnOKClicked();
		}
	}

	public void OnBtnOKClicked()
	{
		if (OnOKClicked != null)
		{
			OnOKClicked();
		}
	}

	public void OnBtnCancelClicked()
	{
		if (OnCancelClicked != null)
		{
			OnCancelClicked();
		}
	}
}
