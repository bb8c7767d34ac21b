// Stand-in for the maker's framework (Telvenor.Model.General): only the members this library
// calls, written from their callers.
using System.ComponentModel.DataAnnotations;

namespace Telvenor.Model.General
{
    /// <summary>
    /// Base of every mapped model: the key and the columns each table carries.
    /// </summary>
    public class ModelBase
    {
        public long Id { get; set; }
        public Guid Guid { get; set; }
        public long IsletmeId { get; set; }
        public long FirmaId { get; set; }
        public long SubeId { get; set; }
        public long OlusturanId { get; set; }
        public DateTime OlusturmaTarih { get; set; }
        public long? DegistirenId { get; set; }
        public int Revizyon { get; set; }
    }

    /// <summary>
    /// The signed-in user and the tenant it works in.
    /// </summary>
    public class TokenInfo
    {
        public long UserId { get; set; }
        public long IsletmeId { get; set; }
        public long FirmaId { get; set; }
        public long SubeId { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class IndexKeyAttribute : Attribute
    {
        public IndexKeyAttribute(string indexName = null)
        {
            IndexName = indexName;
        }

        public string IndexName { get; set; }
        public int Order { get; set; }
        public bool IsUnique { get; set; }
        public bool IsletmeKontrol { get; set; }
    }

    /// <summary>
    /// The member is required when the named property of the same object equals the value.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class RequiredIfAttribute : ValidationAttribute
    {
        private readonly string propertyName;
        private readonly object value;

        public RequiredIfAttribute(string propertyName, object value)
        {
            this.propertyName = propertyName;
            this.value = value;
        }

        protected override ValidationResult IsValid(object deger, ValidationContext validationContext)
        {
            object kosul = validationContext.ObjectType.GetProperty(propertyName)?.GetValue(validationContext.ObjectInstance);
            bool bos = deger == null || (deger is string metin && string.IsNullOrWhiteSpace(metin));
            if (Equals(kosul, value) && bos)
                return new ValidationResult(FormatErrorMessage(validationContext.DisplayName), new[] { validationContext.MemberName });
            return ValidationResult.Success;
        }
    }

    public abstract class OptionCoreBase
    {
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class OctaOptionInfoAttribute : Attribute
    {
        public OctaOptionInfoAttribute(int key, string group = null)
        {
            Key = key;
            Group = group;
        }

        public int Key { get; }
        public string Group { get; }
    }
}
