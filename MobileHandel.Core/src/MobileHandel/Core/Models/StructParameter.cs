namespace MobileHandel.Core.Models
{
    /// <summary>A value type handed back from a screen, whose results are reference types.</summary>
    public class StructParameter<T> where T : struct
    {
        public StructParameter(T value)
        {
            Value = value;
        }

        public T Value { get; }
    }
}
