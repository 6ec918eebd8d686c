/// <summary>
/// Adds two ints; unchecked overflow wraps, so int.MaxValue plus 1 gives int.MinValue.
/// </summary>
public class Calculator
{
    public int sum(int a, int b) {
        int h = a + b;
        return h;
    }
}
