/*
 * Tests the object-lifetime sample's container. xUnit creates a new instance of this class for
 * each test, so the constructor's RegisterExports runs before every test.
 */
using Learning.MEFII.Console.ObjLifetime;
using Learning.MEFII.Console.ObjLifetime.PartCreation;
using Xunit;

namespace Learning.MEFII.Tests
{
    public class ObjLifetimeTests
    {
        private readonly Program program = new Program();

        public ObjLifetimeTests()
        {
            program.RegisterExports();
        }

        [Fact]
        public void ProgramManagersRepository_FindsTheOldestPersonThroughTheDbContextFactory()
        {
            // The predicate matches anyone older than 21, and Walter, aged 68, is the expected
            // match.
            var person = program.container.GetExportedValue<ProgramManager>().PersonRepo.GetByAge(x => x.Age > 21);

            Assert.Equal("Walter", person.Name);
            Assert.Equal(68, person.Age);
        }

        [Fact]
        public void ObjectTester_IsNotShared()
        {
            var first = program.container.GetExportedValue<ObjectTester>();
            var second = program.container.GetExportedValue<ObjectTester>();

            // Two lookups that return different instances show the container creates a new
            // ObjectTester for each request.
            Assert.NotSame(first, second);
        }
    }
}
