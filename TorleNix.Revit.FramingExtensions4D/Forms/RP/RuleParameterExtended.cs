namespace TorleNix.Revit.FramingExtensions4D.Forms.RP
{
    /// <summary>
    /// One rule parameter of a settings tab. The value is untyped: a number, a flag, a type, or a
    /// collection of further providers.
    /// </summary>
    public class RuleParameterExtended
    {
        public object ValueObject { get; set; }
    }
}
