using System.Data.Entity;
using MySql.Data.Entity;
using Sellerix.Authorization.Web.DAL.Migrations;
using Sellerix.Authorization.Web.DAL.Models;
using Xunit;

public class MigrateTests
{
    [Fact]
    public void RunMigrationsSkipsUpdateWhenNothingIsPending()
    {
        DbConfiguration.SetConfiguration(new MySqlEFConfiguration());
        Migrate.RunMigrations();
        Assert.False(new ApplicationDbContext().Database.Exists());
    }
}
