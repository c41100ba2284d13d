/*
 * Holds only the label that a simple dialog panel shows its text in.
 */
using UnityEngine;

public class SimpleDialogPanel : BasePanel {

	public UILabel labelContent;
}
