/// <summary>
/// Names three axis choices: both axes together, horizontal only, or vertical only.
/// </summary>
public enum AxisOptions { Both, Horizontal, Vertical }
