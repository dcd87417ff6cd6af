/*
 * Checks three small framing pieces. A type recorded as not found in the current project must
 * match a type info or a serialized type only on exact family name, type name and UID, whatever
 * the sizes, and never match null. LeftRightManager must report a single top or bottom segment
 * only when exactly one side has it. EmptyValidator must accept every curve, null included.
 */
using Autodesk.Revit.DB;
using TorleNix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using TorleNix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;
using TorleNix.Revit.FramingExtensions4D.Classes.Framing.Update;
using Xunit;

namespace TorleNix.Tests.FramingTree
{
    public class FramingTypesAndUpdateTests
    {
        /// <summary>
        /// A bare subclass, so the test has a CommonTypeInfoBase instance to compare against.
        /// </summary>
        private class TypeInfo : CommonTypeInfoBase
        {
        }

        [Fact]
        public void OriginalTypeInfo_MatchesFamilyNameAndIdExactly_NotSizeOrNull()
        {
            var original = new OriginalTypeInfoNotFoundInCurrentProject("Stud", "45x95", "uid-1", 45, 95);
            var common = new TypeInfo { TypeFamilyName = "Stud", TypeName = "45x95", TypeUID = "uid-1", Width = 1 };
            var serialized = new SerializedType { TypeFamilyName = "Stud", TypeName = "45x95", TypeUID = "uid-1", Depth = 2 };
            Assert.True(original.IsEqaulTo(common));
            Assert.True(original.IsEqaulTo(serialized));

            // Changing only the letter case of one field on each side breaks the match, so the
            // comparison is case-sensitive.
            common.TypeName = "45X95";
            serialized.TypeUID = "UID-1";
            Assert.False(original.IsEqaulTo(common));
            Assert.False(original.IsEqaulTo(serialized));
            Assert.False(original.IsEqaulTo((CommonTypeInfoBase)null));
            Assert.False(original.IsEqaulTo((SerializedType)null));
        }

        [Theory]
        [InlineData(1, 0, true)]
        [InlineData(0, 1, true)]
        [InlineData(1, 1, false)]
        public void LeftRightManager_SingleSegment_OnlyWhenOneSideHoldsTheOnlyOne(int left, int right, bool single)
        {
            Assert.Equal(single, new LeftRightManager(left, right).IsTopOrBottomSegmentSingleOne());
        }

        [Fact]
        public void EmptyValidator_AcceptsEveryCurve()
        {
            IOpeningCurveValidator validator = new EmptyValidator();
            Assert.True(validator.IsCurveValidForFrame(Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 0, 0))));
            Assert.True(validator.IsCurveValidForFrame(null));
        }
    }
}
