/*
 * Finds the norm matching option count, test type, gender and age, or null if none matches.
 */
using System.Linq;
using System.Data.Entity;
using LorroRix.Utils;

namespace LorroRix.DB.Extensions {
    public static class Norms {

        public static Norm GetNorm(this DbSet<Norm> norms, int optionCount, string testType, string gender, int age) {

            // Age bounds are inclusive at both ends.
            return norms.Where(x => (x.OptionCount == optionCount) && (x.TestType == testType) && (x.Gender == gender) && (age >= x.MinAge && age <= x.MaxAge)).FirstOrDefault();
        }
    }
}
