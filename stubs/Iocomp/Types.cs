// Replacement for the Iocomp instrumentation library: the enumerations and the event delegate that
// the program uses. Only the members the program names are here (plus a "none" default where a
// property needs a neutral starting value).

namespace Iocomp.Types
{
    public enum PlotBrushStyle { Solid, GradientSimple, GradientFill, DiagonalGradientUp, DiagonalCross }

    public enum PlotClippingStyle { Plot }

    public enum PlotTrackingStyle { Snap }

    public enum BorderStyleControl { None, Default1, Line }

    public enum SegmentsLedStyle { Block }

    public enum SwitchMomentaryStyle { ToggleOnMouseUp }

    public enum PrecisionStyle { Fixed }

    /// <summary>X000 is the control's normal (vertical) layout; X090 lays it out horizontally.</summary>
    public enum RotationQuad { X000, X090 }

    public enum PointerStyleSlider { Custom }

    public enum MouseControlStyleSlider { Absolute }
}

namespace Iocomp.Delegates
{
    public delegate void ValueBooleanEventHandler(object sender, Iocomp.Classes.ValueBooleanEventArgs e);
}
