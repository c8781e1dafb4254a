/*
 * Serves a fixed, in-memory product list over Web API. The route set up at application start maps
 * GET api/products to GetAllProducts and GET api/products/{id} to Get. Web API picks the action by
 * the Get prefix and by whether an id is present.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
namespace WebAPIIntegration
{
    public class Product
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string Category { get; set; }
        /// <summary>
        /// Decimal keeps prices such as 1.05 exact.
        /// </summary>
        public decimal Price { get; set; }
    }
    public class ProductsController : ApiController
    {
        /// <summary>
        /// Rebuilt with each controller instance, which Web API creates per request; IDs are unique
        /// and run 1 through 12.
        /// </summary>
        Product[] products = new Product[]
        {
            new Product{ ID= 1,Name = "Product1", Category = "Category1",Price = 1.05m},
            new Product{ ID= 2,Name = "Product2", Category = "Category2",Price = 3.75m},
            new Product{ ID= 3,Name = "Product3", Category = "Category2",Price = 2.34m},
            new Product{ ID= 4,Name = "Product4", Category = "Category3",Price = 1.63m},
            new Product{ ID= 5,Name = "Product5", Category = "Category4",Price = 5.62m},
            new Product{ ID= 6,Name = "Product6", Category = "Category1",Price = 7.68m},
            new Product{ ID= 7,Name = "Product7", Category = "Category1",Price = 8.23m},
            new Product{ ID= 8,Name = "Product8", Category = "Category2",Price = 9.44m},
            new Product{ ID= 9,Name = "Product9", Category = "Category2",Price = 0.43m},
            new Product{ ID=10,Name = "Product10", Category = "Category3",Price = 2.12m},
            new Product{ ID=11,Name = "Product11", Category = "Category4",Price = 1.79m},
            new Product{ ID=12,Name = "Product12", Category = "Category4",Price = 4.22m},
        };
        public IEnumerable<Product> GetAllProducts()
        {
            return products;
        }
        public Product Get(int id)
        {
            // An unknown id such as 13 yields null, which Web API returns as a 200 response with a
            // null body, not a 404.
            return products.FirstOrDefault(p => p.ID == id);
        }
    }
}
