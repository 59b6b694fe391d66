/*
 * Plain data types that describe how a table maps to a model and how individual fields are
 * overridden. TableOverrideInfo acts as a fluent builder: each Add method creates its dictionary
 * on first use and returns the same instance, so calls can be chained from one constructor call.
 * For a repeated key the first entry is kept and later ones are ignored, except in AddComplexType,
 * where Dictionary.Add throws. The field override types share PublicName and Skip through
 * FieldOverrideInfo and carry value handlers or relation details.
 */
using Microsoft.OData;
using Microsoft.OData.Edm;
using Microsoft.OData.UriParser;
using Newtonsoft.Json.Linq;
using Pilot.Shared.Models;
using Belrelor;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using WebServices.Models;
using WebServices.Models.OData;
using WebServices.Services.OData;
using static WebServices.Services.OData.PilotODataContext;

namespace WebServices
{
	/// <summary>
	/// PropertyMappings is keyed and valued by strings; nothing here fills it or checks it for
	/// null.
	/// </summary>
	class PilotTableMapping
	{
		public string TableName { get; set; }
		public string ModelName { get; set; }

		public Dictionary<string, string> PropertyMappings { get; set; }
	}

	class PropertyMapping
	{
		public string ModelName { get; set; }
		public string PilotName { get; set; }
		public int PilotIndex { get; set; }
	}

	/// <summary>
	/// Every override dictionary starts out null and stays null until its matching Add method is
	/// called, so readers must check for null before using it.
	/// </summary>
	class TableOverrideInfo
	{
		/// <summary>
		/// PilotModules is set only by the constructor and cannot be changed afterwards.
		/// </summary>
		public PrimaryModules PilotModules { get; }
		public bool Skip { get; set; }
		public Dictionary<string, CalculatedProperty> CalculatedProperties { get; set; }
		public Dictionary<string, ElasticOverride> ElasticOverrides { get; set; }
		public Dictionary<string, RelationOverride> RelationOverrides { get; set; }
		public Dictionary<string, FixedOverride> FixedOverrides { get; set; }
		public Dictionary<string, ComplexTypeDef> ComplexTypes { get; set; }
		public System.Func<FileEntry, IMMD, PilotODataContext, bool> OwnershipFilter { get; private set; }

		public TableOverrideInfo AddCalculatedProperty(CalculatedProperty calculatedProperty)
		{
			if (CalculatedProperties == null) { CalculatedProperties = new Dictionary<string, CalculatedProperty>(); }
			// Entries are keyed by the property's PublicName; a second property with the same
			// PublicName is silently dropped, and the first one stays in place.
			if (!CalculatedProperties.ContainsKey(calculatedProperty.PublicName)) { CalculatedProperties.Add(calculatedProperty.PublicName, calculatedProperty); }

			return this;
		}

		/// <summary>
		/// The three AddPropertyOverride overloads share a name but write to separate dictionaries,
		/// so one property name can hold an elastic, a relation and a fixed override at the same
		/// time.
		/// </summary>
		public TableOverrideInfo AddPropertyOverride(string propertyName, ElasticOverride elasticOverride)
		{
			if (ElasticOverrides == null) { ElasticOverrides = new Dictionary<string, ElasticOverride>(); }
			if (!ElasticOverrides.ContainsKey(propertyName)) { ElasticOverrides.Add(propertyName, elasticOverride); }

			return this;
		}

		public TableOverrideInfo AddPropertyOverride(string propertyName, RelationOverride relationOverride)
		{
			if (RelationOverrides == null) { RelationOverrides = new Dictionary<string, RelationOverride>(); }
			if (!RelationOverrides.ContainsKey(propertyName)) { RelationOverrides.Add(propertyName, relationOverride); }
			return this;
		}

		public TableOverrideInfo AddPropertyOverride(string propertyName, FixedOverride fixedOverride)
		{
			if (FixedOverrides == null) { FixedOverrides = new Dictionary<string, FixedOverride>(); }
			if (!FixedOverrides.ContainsKey(propertyName)) { FixedOverrides.Add(propertyName, fixedOverride); }
			return this;
		}

		public TableOverrideInfo AddComplexType(ComplexTypeDef complexTypeDef)
		{
			if (ComplexTypes == null) { ComplexTypes = new Dictionary<string, ComplexTypeDef>(); }
			// Unlike the other Add methods, this one has no ContainsKey guard, so adding a second
			// ComplexTypeDef with the same TypeName throws ArgumentException.
			ComplexTypes.Add(complexTypeDef.TypeName, complexTypeDef);
			return this;
		}

		public TableOverrideInfo AddOwnershipFilter(System.Func<FileEntry, IMMD, PilotODataContext, bool> filter)
		{
			// Only one filter is kept; each call replaces the one set before it.
			OwnershipFilter = filter;
			return this;
		}

		public TableOverrideInfo(PrimaryModules pilotModules) => PilotModules = pilotModules;
	}


	abstract class FieldOverrideInfo
	{
		/// <summary>
		/// PublicName defaults to the empty string rather than null.
		/// </summary>
		public string PublicName { get; set; } = "";
		public bool Skip { get; set; }
	}

	class FixedOverride : FieldOverrideInfo
	{
		public EdmPrimitiveTypeKind PublicType { get; set; }
		public GetValueHandler GetValue { get; set; }
		public SetValueHandler SetValue { get; set; }
		public Type EnumType { get; internal set; }
	}

	class ElasticOverride : FieldOverrideInfo
    {
	    /// <summary>
	    /// When no type is set, an elastic field is exposed as a String.
	    /// </summary>
	    public EdmPrimitiveTypeKind PublicType { get; set; } = EdmPrimitiveTypeKind.String;
	    public ElasticCollectionType IsCollection { get; set; }
	    public string ComplexField { get; set; }
	    public Type EnumType { get; set; }
	    public GetValueHandler GetValue { get; set; }
	    public SetValueHandler SetValue { get; set; }
	    public GetCollectionValueHandler GetCollectionValue { get; set; }
	    public SetCollectionValueHandler SetCollectionValue { get; set; }
	    public GetCollectionHandler GetCollection { get; set; }
	    public SetCollectionHandler SetCollection { get; set; }

	    public ElasticOverride()
	    {
	    }

	    /// <summary>
	    /// This overload only sets IsCollection; every handler is left null until it is assigned.
	    /// </summary>
	    public ElasticOverride(ElasticCollectionType isCollection)
	    {
		    this.IsCollection = isCollection;
	    }
    }

    class RelationOverride : FieldOverrideInfo
	{
		public RelationCollectionFlag IsCollection { get; set; } = RelationCollectionFlag.Collection;
		public string TableDADName { get; set; }
		public string ComplexField { get; set; }

		/// <summary>
		/// This is the only constructor, so the caller's flag always replaces the Collection
		/// default from the initializer.
		/// </summary>
		public RelationOverride(RelationCollectionFlag isCollection)
		{
			IsCollection = isCollection;
		}
	}
}
