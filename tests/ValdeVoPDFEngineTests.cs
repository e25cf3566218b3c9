/*
 * Checks that each of the five handle types has a constructor that copies another instance's
 * public id field, and that the copy stays separate: changing either id afterwards leaves the
 * other's unchanged.
 */
using System;
using ValdeVo.PDFEngine;
using Xunit;

namespace Tests
{
    public class ValdeVoPDFEngineTests
    {
        [Theory]
        [InlineData(typeof(TDynParamID))]
        [InlineData(typeof(TEngineID))]
        [InlineData(typeof(TProfileID))]
        [InlineData(typeof(TResultID))]
        [InlineData(typeof(TStringID))]
        public void ACopyKeepsTheValueAndStaysApartFromItsSource(Type handle)
        {
            var id = handle.GetField("id");
            object original = Activator.CreateInstance(handle, 7UL);
            object copy = Activator.CreateInstance(handle, original);

            Assert.Equal(7UL, id.GetValue(copy));
            id.SetValue(original, 9UL);
            Assert.Equal(7UL, id.GetValue(copy));
            id.SetValue(copy, 3UL);
            Assert.Equal(9UL, id.GetValue(original));
        }
    }
}
