/*
 * The application's database context; migrations for it are configured by Configuration.
 */
using System.Data.Entity;

namespace Sellerix.Authorization.Web.DAL.Models
{
    public class ApplicationDbContext : DbContext
    {
    }
}
