using System;

namespace Framework.Configuration.Annotations
{
  /// <summary>
  /// Values are powers of two so they combine bitwise.
  /// </summary>
  [Flags]
  public enum ImplicitUseKindFlags
  {
    /// <summary>
    /// Default combines 1, 2 and 4 into 7. InstantiatedNoFixedConstructorSignature (8) is left out.
    /// </summary>
    Default = Access | Assign | InstantiatedWithFixedConstructorSignature,
    /// <summary>Only entity marked with attribute considered used</summary>
    Access = 1,
    /// <summary>
    /// Indicates implicit assignment or initialization via collection initializer of an object
    /// which class marked with this attribute or of a method marked with attribute. Makes code never report the following symbols as never assigned to, initialized via object/collection initializer
    /// </summary>
    Assign = 2,
    /// <summary>
    /// Indicates implicit instantiation of a type with fixed constructor signature.
    /// It means that in case type is instantiated somewhere in code,
    /// constructor with known set of signature will be considered used even if they all unused.
    /// </summary>
    InstantiatedWithFixedConstructorSignature = 4,
    /// <summary>Indicates implicit instantiation of a type</summary>
    InstantiatedNoFixedConstructorSignature = 8,
  }

  /// <summary>
  /// Also combinable bitwise.
  /// </summary>
  [Flags]
  public enum ImplicitUseTargetFlags
  {
    /// <summary>
    /// Default equals Itself (1), so only the marked entity counts, not its members.
    /// </summary>
    Default = Itself,
    Itself = 1,
    /// <summary>Members of entity marked with attribute are considered used</summary>
    Members = 2,
    /// <summary>Entity marked with attribute and all its members considered used</summary>
    WithMembers = Itself | Members
  }
}
