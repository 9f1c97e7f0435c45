/*
 * Carries one supplier's form data as strings. ProviderService.SaveProvider copies it onto
 * kc_provider, inserting a new row when ID matches no existing one.
 */
namespace NetShop.Stock.DTO
{
    public class ProviderDTO
    {
        public int ID { get; set; }

        public string Code { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Kept as a string; SaveProvider skips it when null or empty, so an update leaves the
        /// stored rate unchanged.
        /// </summary>
        public string DiscountRate { get; set; }

        public string Contact { get; set; }

        public string Phone { get; set; }

        public string Mobile { get; set; }

        public string Zip { get; set; }

        public string Fax { get; set; }

        public string Address { get; set; }

        public string Email { get; set; }

        public string WebUrl { get; set; }

        public string TaxId { get; set; }

        public string QQ { get; set; }

        public string MSN { get; set; }

        public string AliIm { get; set; }

        public string Sequence { get; set; }

        public string Remark { get; set; }
    }
}
