/*
 * Checks the helper rules in norteDexCommon and renbelixTakeCommon directly on new instances, with
 * no form and no database.
 */
using pelroVio.norteDex;
using pelroVio.renbelixTake;
using Xunit;

namespace pelroVio.Tests
{
    // Rules the modules compute without a database.
    public class RuleTests
    {
        [Fact]
        public void IsNumeric_AcceptsSignedNumbersAndRefusesEmptyText()
        {
            var common = new norteDexCommon();
            Assert.True(common.IsNumeric("-3"));
            Assert.True(common.IsNumeric("165000"));
            // Empty text is not numeric, while a leading minus sign is accepted.
            Assert.False(common.IsNumeric(""));
            Assert.False(common.IsNumeric("12^abc"));
        }

        [Fact]
        public void IntToCurrency_GroupsThousandsAndKeepsOtherText()
        {
            var common = new norteDexCommon();
            Assert.Equal("1,234", common.IntToCurrency("1234"));
            // Empty input comes back as an empty string.
            Assert.Equal("", common.IntToCurrency(""));
        }

        [Fact]
        public void StartEnd_TakesTextBetweenFirstStartAndNextEnd()
        {
            var tcommon = new renbelixTakeCommon();
            string sContract = "앞부분 제 6 조 가운데 제 12 조 끝 (*^^*) 꼬리";
            // Putting "|" in front of the contract and using it as the start marker returns
            // everything before the first end marker.
            Assert.Equal("앞부분 ", tcommon.StartEnd("|" + sContract, "|", "제 6 조"));
            Assert.Equal(" 가운데 ", tcommon.StartEnd(sContract, "제 6 조", "제 12 조"));
            Assert.Equal(" 끝 ", tcommon.StartEnd(sContract, "제 12 조", "(*^^*)"));
            // When the start marker is missing, StartEnd returns an empty string, even though the
            // end marker exists.
            Assert.Equal("", tcommon.StartEnd(sContract, "없는표시", "끝"));
        }

        [Fact]
        public void ChangeO1_MapsFlagsBothWays()
        {
            var common = new norteDexCommon();
            Assert.Equal("O", common.ChangeO1ToXO("1"));
            Assert.Equal("X", common.ChangeO1ToOX("1"));
            // Values other than "1" are passed through unchanged.
            Assert.Equal("2", common.ChangeO1ToXO("2"));
        }
    }
}
