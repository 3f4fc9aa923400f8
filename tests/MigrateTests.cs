/*
 * Registers MySQL's Entity Framework provider, aliases utf8mb3 in the connector's private charset
 * table, runs the migrations, then checks that the database exists.
 */
using System;
using System.Collections;
using System.Data.Entity;
using System.Reflection;
using MySql.Data.Entity;
using Sellerix.Authorization.Web.DAL.Migrations;
using Sellerix.Authorization.Web.DAL.Models;
using Xunit;

public class MigrateTests
{
    [Fact]
    public void RunMigrationsAppliesAutomaticMigrations()
    {
        // Must run before any context is built, since Entity Framework fixes its configuration on
        // first use.
        DbConfiguration.SetConfiguration(new MySqlEFConfiguration());
        // MySql.Data 6.9.5 knows MariaDB's utf8mb3 only as utf8.
        var map = (IDictionary)Type.GetType("MySql.Data.MySqlClient.CharSetMap, MySql.Data").GetField("mapping", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        // The field is static, so this alias holds for the rest of the process.
        map["utf8mb3"] = map["utf8"];
        Migrate.RunMigrations();
        Assert.True(new ApplicationDbContext().Database.Exists());
    }
}
