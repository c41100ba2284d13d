// Stands in for the NGUI types that only the game's Lua binder (002_RALSAVO/src/SLua/BindDll.cs)
// names: nothing in the game calls a member of them, so they are empty; their Lua wrappers bind
// them by reflection.

public class ActiveAnimation { }

/// <summary>
/// In NGUI, AnimatedWidget, Spin, UIButtonScale and most of the other classes declared whole in
/// this file are MonoBehaviour components with fields and methods. Here they derive from object
/// alone and have no members, so none can be added to a GameObject or found with GetComponent.
/// </summary>
public class AnimatedWidget { }

public class BMFont { }

public class BMGlyph { }

public class BMSymbol { }

public class ByteReader { }

public class ChatInput { }

public class DownloadTexture { }

public class EnvelopContent { }

public class EquipItems { }

public class EquipRandomItem { }

public partial class EventDelegate
{
    public class Parameter { }
}

public class ExampleDragDropItem { }

public class ExampleDragDropSurface { }

public class InvAttachmentPoint { }

public class InvBaseItem
{
    public enum Slot { }
}

public class InvDatabase { }

public class InvEquipment { }

public class InvGameItem
{
    public enum Quality { }
}

public class InvStat
{
    public enum Identifier { }
    public enum Modifier { }
}

public class LagPosition { }

public class LagRotation { }

public class LanguageSelection { }

public class LoadLevelOnClick { }

public class Localization { }

public class LookAtTarget { }

public class NGUIDebug { }

public static partial class NGUIText
{
    public enum Alignment { }
    public class GlyphInfo { }
    public enum SymbolStyle { }
}

public class OpenURLOnClick { }

public class PanWithMouse { }

public class PlayIdleAnimations { }

public class PropertyBinding
{
    public enum Direction { }
    public enum UpdateCondition { }
}

public class PropertyReference { }

public class RealTime { }

public class SetColorPickerColor { }

public class Spin { }

public class SpinWithMouse { }

public class SpringPosition { }

public class Tutorial5 { }

public class TweenFOV { }

public class TweenOrthoSize { }

public class TweenTransform { }

public class TweenVolume { }

public class UI2DSprite { }

public class UI2DSpriteAnimation { }

public class UIAnchor
{
    public enum Side { }
}

public abstract partial class UIBasicSprite
{
    public enum AdvancedType { }
    /// <summary>
    /// NGUI's UIBasicSprite.Type names Simple, Sliced, Tiled, Filled and Advanced. This enum, like
    /// every enum in the file, has no members, so Enum.GetValues gives nothing and any value is an
    /// unnamed number.
    /// </summary>
    public enum Type { }
    public enum FillDirection { }
    public enum Flip { }
}

public class UIButtonActivate { }

public class UIButtonColor
{
    public enum State { }
}

public class UIButtonKeys { }

public class UIButtonMessage
{
    public enum Trigger { }
}

public class UIButtonOffset { }

public class UIButtonRotation { }

public class UIButtonScale { }

public partial class UICamera
{
    public enum ClickNotification { }
    public enum ControlScheme { }
    public enum EventType { }
    public class Touch { }
}

public class UICenterOnClick { }

public class UIColorPicker { }

public class UICursor { }

public class UIDragCamera { }

public class UIDragDropContainer { }

public class UIDragDropItem
{
    public enum Restriction { }
}

public class UIDragDropRoot { }

public class UIDragObject
{
    public enum DragEffect { }
}

public class UIDragResize { }

public class UIEquipmentSlot { }

public class UIEventTrigger { }

public class UIFont { }

public class UIForwardEvents { }

public class UIGeometry { }

public partial class UIGrid
{
    public enum Arrangement { }
}

public class UIImageButton { }

public partial class UIInput
{
    public enum InputType { }
    public enum KeyboardType { }
    public enum Validation { }
    public enum OnReturnKey { }
}

public class UIInputOnGUI { }

public class UIItemSlot { }

public class UIItemStorage { }

public class UIKeyBinding
{
    public enum Action { }
    public enum Modifier { }
}

public class UIKeyNavigation
{
    public enum Constraint { }
}

public partial class UILabel
{
    public enum Crispness { }
    public enum Overflow { }
}

public class UIOrthoCamera { }

public partial class UIPanel
{
    public enum RenderQueue { }
}

public class UIPlayAnimation { }

public partial class UIPlaySound
{
    public enum Trigger { }
}

public class UIPopupList
{
    public enum OpenOn { }
    public enum Position { }
}

public partial class UIProgressBar
{
    public enum FillDirection { }
}

public abstract partial class UIRect
{
    public enum AnchorUpdate { }
}

public partial class UIRoot
{
    public enum Constraint { }
    public enum Scaling { }
}

public class UISavedOption { }

public partial class UIScrollView
{
    public enum DragEffect { }
    public enum Movement { }
    public enum ShowCondition { }
}

public class UIShowControlScheme { }

public class UISliderColors { }

public class UISnapshotPoint { }

public class UISoundVolume { }

public class UISpriteAnimation { }

public class UISpriteData { }

public class UIStorageSlot { }

public class UIStretch
{
    public enum Style { }
}

public partial class UITable
{
    public enum Direction { }
}

public class UITextList
{
    public enum Style { }
}

public class UIToggledComponents { }

public class UIToggledObjects { }

public class UITooltip { }

public class UIViewport { }

public partial class UIWidget
{
    public enum AspectRatioSource { }
}

public class WindowAutoYaw { }

public class WindowDragTilt { }

namespace AnimationOrTween
{
    public enum EnableCondition { }
    public enum Trigger { }
}
