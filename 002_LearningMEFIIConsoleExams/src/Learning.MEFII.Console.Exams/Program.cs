/*
 * Builds a MEF container from convention-based registrations over this assembly, then gets
 * learners in two ways and prints them. RegisterExports must run before anything uses container,
 * because InitializeMef creates it. One learner is built by hand inside a Lazy from the first
 * exported Teacher. The other is resolved from the container, which supplies its educators and its
 * lazily created exams.
 */
using System;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition.Registration;
using System.ComponentModel.Composition;
using System.Linq;
using System.Reflection;
using Learning.MEFII.Console.Exams.Subjects;
using Learning.MEFII.Console.Exams.Teaching;

namespace Learning.MEFII.Console.Exams
{
    class Program
    {
        public CompositionContainer container;
        static void Main(string[] args)
        {
            Program p = new Program();
            
            p.RegisterExports();

            var lp = new Lazy<Learner>(() => new Learner(p.container.GetExportedValues<Educator>().OfType<Teacher>().First()), true);

            Learner l = lp.Value;
            Learner lInject = p.container.GetExportedValue<Learner>();

            System.Console.WriteLine("Lazy learner's teacher: {0} {1}", l.Teacher.FirstName, l.Teacher.LastName);
            System.Console.WriteLine("Injected learner: {0} {1} Teacher: {2} {3}", lInject.Name, lInject.LastName, lInject.Teacher.FirstName, lInject.Teacher.LastName);
            foreach (var exam in lInject.Exams)
            {
                // Reading Value is what creates each exam instance at this point.
                System.Console.WriteLine("Exam subject: {0}", exam.Value.Subject);
            }
        }

        public void RegisterExports()
        {
            var registeredExports = new RegistrationBuilder();
            registeredExports.ForType<Learner>().Export<Learner>();
            // Matches only types with a public SourceMaterial property, which here are
            // GeographyExam and HistoryExam.
            registeredExports.ForTypesMatching(x => x.GetProperty("SourceMaterial") != null).Export<Exam>();
            registeredExports.ForTypesDerivedFrom<Educator>().Export<Educator>();
            InitializeMef(registeredExports);
        }
        public void InitializeMef(RegistrationBuilder registeredExports)
        {
            AssemblyCatalog assemblyCatalog = new AssemblyCatalog(Assembly.GetExecutingAssembly(), registeredExports);
            var catalog = new AggregateCatalog(assemblyCatalog);
            // DisableSilentRejection makes composition failures throw instead of quietly dropping
            // parts, and IsThreadSafe guards access to the container.
            container = new CompositionContainer(catalog, CompositionOptions.DisableSilentRejection |
                                                                CompositionOptions.IsThreadSafe);
            AttributedModelServices.ComposeParts(container, this);
        }
    }
}
