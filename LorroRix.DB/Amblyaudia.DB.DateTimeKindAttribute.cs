/*
 * Defines an attribute that records which DateTimeKind a date property holds, and the Apply
 * routine that enforces it on a loaded entity. Apply finds the entity's MetadataType classes, and
 * for every DateTime or DateTime? property there that carries this attribute, it rewrites the
 * entity's same-named property with that Kind. AmblyaudiaDBEntities calls Apply for each
 * materialized entity.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;

namespace LorroRix.DB
{
    /// <summary>
    /// Data annotation which when applied to a date time property indicates which kind it is
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class DateTimeKindAttribute : Attribute
    {
        private readonly DateTimeKind _kind;

        public DateTimeKindAttribute(DateTimeKind kind)
        {
            _kind = kind;
        }

        public DateTimeKind Kind
        {
            get { return _kind; }
        }

        public static void Apply(object entity)
        {
            // A null entity is ignored, so callers can pass the event's entity without checking
            // it.
            if (entity == null) return;

            // The lookup includes inherited attributes, so a MetadataType declared on a base class
            // is also found.
            var metadataTypes = (MetadataTypeAttribute[])entity.GetType().GetCustomAttributes(typeof(MetadataTypeAttribute), true);

            if (metadataTypes.Length > 0)
            {
                foreach (var metadataType in metadataTypes)
                {
                    // Look for any date time properties
                    var dateProps = metadataType.MetadataClassType.GetProperties().Where(x => x.PropertyType == typeof(DateTime) || x.PropertyType == typeof(DateTime?));

                    foreach (var dateProp in dateProps)
                    {
                        var attribs = dateProp.GetCustomAttributes(typeof(DateTimeKindAttribute), true);

                        // AllowMultiple defaults to false, so at most one attribute is present;
                        // properties without one are skipped.
                        if (attribs.Length == 1)
                        {
                            var attrib = (DateTimeKindAttribute)attribs[0];

                            // The metadata property only supplies the attribute; the value is read
                            // from and written to the entity's property with the same name, which
                            // may be a wrapper such as Client.DOB.
                            var prop = entity.GetType().GetProperty(dateProp.Name);
                            // A plain DateTime is wrapped in a nullable value so both property
                            // types share the HasValue path below; a null DateTime? is left alone.
                            var val = (prop.PropertyType == typeof(DateTime?)) ? ((DateTime?)prop.GetValue(entity, null)) : new DateTime?((DateTime)prop.GetValue(entity, null));

                            if (val.HasValue)
                            {
                                // SpecifyKind changes only the Kind flag, never the ticks: a 10:00
                                // Unspecified value becomes 10:00 Utc, not a converted time.
                                prop.SetValue(entity, DateTime.SpecifyKind(val.Value, attrib.Kind), null);
                            }
                        }
                    }
                }
            }
        }
    }
}
