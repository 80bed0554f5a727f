/*
 * Entity Framework context that reads its connection and model from the configuration entry named
 * myDBEntities1. OnModelCreating throws UnintentionalCodeFirstException, so the model must come
 * from that entry's database-first mapping, not from these classes. Each DbSet exposes one table.
 */
namespace Project_E_Shop_.Models
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public class myDBEntities1 : DbContext
    {
        public myDBEntities1()
            : base("name=myDBEntities1")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }
    
        public DbSet<Message> Messages { get; set; }
        public DbSet<SignUp> SignUps { get; set; }
        public DbSet<Cart> Carts { get; set; }
        public DbSet<Admin> Admins { get; set; }
        public DbSet<Category> Categories { get; set; }
        public DbSet<Brand> Brands { get; set; }
        public DbSet<Product> Products { get; set; }
        public DbSet<WishList> WishLists { get; set; }
        public DbSet<CartCopy> CartCopies { get; set; }
    }
}
