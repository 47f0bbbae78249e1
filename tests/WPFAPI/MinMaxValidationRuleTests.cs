/*
 * Checks which doubles MinMaxValidationRule passes, what error text a failure gives, and that a
 * minimum above the maximum is refused.
 */
using System;
using Welvidor.WPFAPI.Utils;
using Xunit;

namespace Welvidor.WPFAPI.Tests
{
    public class MinMaxValidationRuleTests
    {
        [Fact]
        public void PassesValuesWithinMinAndMax()
        {
            MinMaxValidationRule rule = new MinMaxValidationRule(1, 5);
            string error;
            // A value 1e-6 below the minimum still passes, so the bounds allow a small tolerance;
            // a passing call sets the error to empty.
            Assert.True(rule.Validate(1 - 1e-6, out error));
            Assert.True(rule.Validate(5, out error));
            Assert.Equal(String.Empty, error);
            Assert.False(rule.Validate(0.9, out error));
            // A failure states the range as "min ... max".
            Assert.Equal("1 ... 5", error);
            Assert.False(rule.Validate(5.1, out error));
        }

        [Fact]
        public void ErrorShowsOnlyMinWithoutMaxOrWhenEqual()
        {
            string error;
            // With only a minimum there is no upper bound, so even 1e300 passes and the error
            // reads "1 ...".
            MinMaxValidationRule atLeast = new MinMaxValidationRule(1);
            Assert.True(atLeast.Validate(1e300, out error));
            Assert.False(atLeast.Validate(0, out error));
            Assert.Equal("1 ...", error);

            // When min equals max, the error shows that single value alone.
            MinMaxValidationRule exactly = new MinMaxValidationRule(3, 3);
            Assert.True(exactly.Validate(3, out error));
            Assert.False(exactly.Validate(3.1, out error));
            Assert.Equal("3", error);
        }

        [Fact]
        public void RefusesMinAboveMax()
        {
            Assert.Throws<ArgumentException>(() => new MinMaxValidationRule(2, 1));
        }
    }
}
