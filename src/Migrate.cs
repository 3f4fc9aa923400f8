/*
 * Applies pending migrations for Configuration, bringing the database schema up to date on
 * request.
 */
using System.Data.Entity.Migrations;
using System.Linq;

namespace Sellerix.Authorization.Web.DAL.Migrations
{
    public class Migrate
    {
        public static void RunMigrations()
        {
            RunMigrations<Configuration>();
        }

        protected static void RunMigrations<T>()
            where T : DbMigrationsConfiguration, new()
        {
            var dbMigrator=new DbMigrator(new T());
            // Update is skipped only when nothing is pending and automatic migrations are off.
            if (dbMigrator.GetPendingMigrations().Any() || dbMigrator.Configuration.AutomaticMigrationsEnabled)
                dbMigrator.Update();
        }
    }
}
