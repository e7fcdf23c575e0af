/*
 * Lets Dapper map result columns onto properties of T by the names given in ColumnAttribute, and
 * falls back to Dapper's default name matching when no attribute matches.
 * ColumnAttributeTypeMapper<T> builds a FallbackTypeMapper over two maps in a fixed order: a
 * CustomPropertyTypeMap that searches the attributes, then DefaultTypeMap. FallbackTypeMapper asks
 * each map in turn and takes the first non-null answer, so a matching attribute name wins over a
 * default match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;

namespace NORTATRO.HWG.Server.Common
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// AllowMultiple lets one property carry several column names, and any of them maps to that
    /// property.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class ColumnAttribute : Attribute
    {
        public string Name { get; set; }
    }

    public class ColumnAttributeTypeMapper<T> : FallbackTypeMapper
    {
        /// <summary>
        /// Name matching uses ==, so it is ordinal and case-sensitive, and the first property in
        /// GetProperties order with a matching name is used. Example: [Column(Name = "pati_name")]
        /// maps column pati_name, but a column named PatiName finds no attribute, so DefaultTypeMap
        /// handles it.
        /// </summary>
        public ColumnAttributeTypeMapper()
            : base(new SqlMapper.ITypeMap[]
                       {
                           new CustomPropertyTypeMap(typeof (T),
                                                     (type, columnName) =>
                                                     type.GetProperties().FirstOrDefault(prop =>
                                                                                         prop.GetCustomAttributes(false)
                                                                                             .OfType<ColumnAttribute>()
                                                                                             .Any(
                                                                                                 attr =>
                                                                                                 attr.Name ==
                                                                                                 columnName))),
                           new DefaultTypeMap(typeof (T)),
                       })
        {

        }
    }
    public class FallbackTypeMapper : SqlMapper.ITypeMap
    {
        private readonly IEnumerable<SqlMapper.ITypeMap> _mappers;

        /// <summary>
        /// The sequence is stored as given and enumerated again on every lookup, so its order sets
        /// the priority of the maps.
        /// </summary>
        public FallbackTypeMapper(IEnumerable<SqlMapper.ITypeMap> mappers)
        {
            _mappers = mappers;
        }

        public System.Reflection.ConstructorInfo FindConstructor(string[] names, Type[] types)
        {
            // A map that throws NotImplementedException is skipped as if it had returned null; any
            // other exception propagates to the caller.
            foreach (var mapper in _mappers)
            {
                try
                {
                    var result = mapper.FindConstructor(names, types);
                    if (result != null)
                    {
                        return result;
                    }
                }
                catch (NotImplementedException)
                {
                }
            }
            // Reached when every map returned null or was skipped.
            return null;
        }

        public SqlMapper.IMemberMap GetConstructorParameter(System.Reflection.ConstructorInfo constructor, string columnName)
        {
            foreach (var mapper in _mappers)
            {
                try
                {
                    var result = mapper.GetConstructorParameter(constructor, columnName);
                    if (result != null)
                    {
                        return result;
                    }
                }
                catch (NotImplementedException)
                {
                }
            }
            return null;
        }

        public SqlMapper.IMemberMap GetMember(string columnName)
        {
            foreach (var mapper in _mappers)
            {
                try
                {
                    var result = mapper.GetMember(columnName);
                    if (result != null)
                    {
                        return result;
                    }
                }
                catch (NotImplementedException)
                {
                }
            }
            return null;
        }

        public System.Reflection.ConstructorInfo FindExplicitConstructor()
        {
            // Uses the first non-null result in map order; FirstOrDefault stops the lazy Select
            // there, so later maps are not asked.
            return _mappers.Select(mapper => mapper.FindExplicitConstructor()).FirstOrDefault(result => result != null);
        }


    }
}
