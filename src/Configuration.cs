/*
 * Configures Entity Framework migrations for ApplicationDbContext; Migrate builds its migrator
 * from this class.
 */
using System.Data.Entity.Migrations;
using Sellerix.Authorization.Web.DAL.Models;

namespace Sellerix.Authorization.Web.DAL.Migrations
{
    internal sealed class Configuration : DbMigrationsConfiguration<ApplicationDbContext>
    {
        public Configuration()
        {
            // Lets schema changes be applied from model differences without written migration
            // classes.
            AutomaticMigrationsEnabled = true;
        }

        protected override void Seed(ApplicationDbContext context)
        {
        }
    }
}
