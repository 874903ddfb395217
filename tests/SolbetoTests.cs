/*
 * Checks the tolerance-based comparisons of solbeto's ComparisonFunctions at values just inside
 * and just outside a tolerance of 0.1.
 */
using solbeto;
using Xunit;

public class SolbetoTests
{
    [Fact]
    public void ComparisonsAtTheToleranceEdge()
    {
        Assert.True(ComparisonFunctions.IsEqualTo(1.0, 1.05, 0.1));
        // With a zero tolerance even identical values are not equal, so equality needs a
        // difference strictly below the tolerance.
        Assert.False(ComparisonFunctions.IsEqualTo(1.0, 1.0, 0.0));
        Assert.False(ComparisonFunctions.IsLessThan(1.0, 1.05, 0.1));
        Assert.True(ComparisonFunctions.IsLessThan(1.0, 1.2, 0.1));
        Assert.True(ComparisonFunctions.IsGreaterThanEqualTo(1.0, 1.05, 0.1));
        Assert.False(ComparisonFunctions.IsGreaterThan(1.05, 1.0, 0.1));
        Assert.True(ComparisonFunctions.IsGreaterThan(1.2, 1.0, 0.1));
        Assert.True(ComparisonFunctions.IsLessThanEqualTo(1.05, 1.0, 0.1));
        Assert.False(ComparisonFunctions.IsLessThanEqualTo(1.2, 1.0, 0.1));
    }
}
