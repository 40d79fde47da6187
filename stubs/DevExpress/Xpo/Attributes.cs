// Stand-in for the DevExpress XPO mapping attributes (DevExpress is not to be had here).
// Written from how the business objects use them; the stand-in session reads Key and Association.
using System;

namespace DevExpress.Xpo {
	/// <summary>Marks the key property; with autoGenerate the session numbers it when the object is first saved.</summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class KeyAttribute : Attribute {
		public KeyAttribute() { }
		public KeyAttribute(bool autoGenerate) { AutoGenerate = autoGenerate; }
		public bool AutoGenerate { get; }
	}
	/// <summary>Column size; Unlimited asks for a memo column.</summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class SizeAttribute : Attribute {
		public const int Unlimited = -1;
		public SizeAttribute(int size) { Size = size; }
		public int Size { get; }
	}
	/// <summary>Names the association that pairs a reference with the collection on the other end.</summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class AssociationAttribute : Attribute {
		public AssociationAttribute(string name) { Name = name; }
		public AssociationAttribute(string name, Type elementType) : this(name) { ElementType = elementType; }
		public string Name { get; }
		public Type ElementType { get; }
	}
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class IndexedAttribute : Attribute {
		public string Name { get; set; }
	}
}
