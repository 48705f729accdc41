/*
 * Checks that after registration the sample's container resolves both IHuman and IMammal, with the
 * values expected for Butch.
 */
using Learning.MEFII.Console.MultipleInterfaces;
using Learning.MEFII.Console.MultipleInterfaces.Interfaces;
using Xunit;

namespace Learning.MEFII.Tests
{
    public class MultipleInterfacesTests
    {
        [Fact]
        public void RegisterExports_ExportsPersonAsHumanAndAsMammal()
        {
            var program = new Program();
            // Called before any lookup, because the values below are read from program.container.
            program.RegisterExports();

            var human = program.container.GetExportedValue<IHuman>();
            var mammal = program.container.GetExportedValue<IMammal>();

            Assert.Equal("Butch", human.Name);
            Assert.Equal(2, mammal.NoLegs);
            Assert.Equal(HairType.Hair, mammal.HairType);
        }
    }
}
