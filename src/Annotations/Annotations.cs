using System;

namespace Framework.Configuration.Annotations
{
  /// <summary>
  ///   Indicates that marked method builds string by format pattern and (optional) arguments.
  ///   Parameter, which contains format string, should be given in constructor. The format string
  ///   should be in <see cref="string.Format(IFormatProvider,string,object[])" />-like form.
  /// </summary>
  [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
  public sealed class StringFormatMethodAttribute : Attribute
  {
    /// <summary>
    ///   Specifies which parameter of an annotated method should be treated as format-string
    /// </summary>
    public StringFormatMethodAttribute(string formatParameterName)
    {
      FormatParameterName = formatParameterName;
    }

    /// <summary>
    /// Set only by the constructor, so each usage fixes one name, which must match a parameter of
    /// the marked method or constructor.
    /// </summary>
    public string FormatParameterName { get; private set; }
  }

  /// <summary>
  ///   Indicates that the marked parameter receives the name of one of the caller's parameters.
  /// </summary>
  [AttributeUsage(AttributeTargets.Parameter, Inherited = true)]
  public sealed class InvokerParameterNameAttribute : Attribute
  {
  }

  /// <summary>
  ///   Indicates whether the marked element should be localized.
  /// </summary>
  [AttributeUsage(AttributeTargets.All)]
  public sealed class LocalizationRequiredAttribute : Attribute
  {
    /// <summary>
    /// Using the attribute with no argument is the same as [LocalizationRequired(true)].
    /// </summary>
    public LocalizationRequiredAttribute() : this(true)
    {
    }

    public LocalizationRequiredAttribute(bool required)
    {
      Required = required;
    }

    public bool Required { get; private set; }
  }

  /// <summary>
  ///   When applied to a target attribute, specifies a requirement for any type marked
  ///   with the target attribute to implement or inherit specific type or types.
  /// </summary>
  /// <example>
  ///   [BaseTypeRequired(typeof(IComponent)] // Specify requirement
  ///   public class ComponentAttribute : Attribute {}
  ///   [Component] // ComponentAttribute requires implementing IComponent interface
  ///   public class MyComponent : IComponent {}
  /// </example>
  [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
  [BaseTypeRequired(typeof (Attribute))]
  public sealed class BaseTypeRequiredAttribute : Attribute
  {
    /// <summary>
    /// baseType is stored without a null check. NotNull is only a marker for analysis tools and
    /// enforces nothing at runtime.
    /// </summary>
    public BaseTypeRequiredAttribute([NotNull] Type baseType)
    {
      BaseType = baseType;
    }

    [NotNull]
    public Type BaseType { get; private set; }
  }

  /// <summary>
  ///   Indicates that the value of the marked element is never null.
  /// </summary>
  [AttributeUsage(AttributeTargets.Method | AttributeTargets.Parameter | AttributeTargets.Property |
                  AttributeTargets.Delegate | AttributeTargets.Field, Inherited = true)]
  public sealed class NotNullAttribute : Attribute
  {
  }

  /// <summary>
  ///   Indicates that the marked symbol is used implicitly (by reflection or data binding), so
  ///   analysis does not report it as unused.
  /// </summary>
  [AttributeUsage(AttributeTargets.All, Inherited = true)]
  public sealed class UsedImplicitlyAttribute : Attribute
  {
    public UsedImplicitlyAttribute()
    {
      UseKindFlags = ImplicitUseKindFlags.Default;
      TargetFlags = ImplicitUseTargetFlags.Default;
    }

    public ImplicitUseKindFlags UseKindFlags { get; private set; }

    public ImplicitUseTargetFlags TargetFlags { get; private set; }
  }

  /// <summary>
  ///   Indicates that the marked parameter is enumerated or evaluated during the call.
  /// </summary>
  [AttributeUsage(AttributeTargets.Parameter, Inherited = true)]
  public sealed class InstantHandleAttribute : Attribute
  {
  }

  /// <summary>
  ///   Indicates that the marked method has no observable side effects.
  /// </summary>
  [AttributeUsage(AttributeTargets.Method, Inherited = true)]
  public sealed class PureAttribute : Attribute {}
  
  /// <summary>
  /// The constructor discards format, but the argument stays in the assembly's attribute metadata,
  /// where tools read it. AllowMultiple lets one assembly declare several location formats. The
  /// other AspMvc attributes below follow the same pattern.
  /// </summary>
  [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
  public sealed class AspMvcAreaMasterLocationFormatAttribute : Attribute
  {
    public AspMvcAreaMasterLocationFormatAttribute(string format)
    {
    }
  }

  [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
  public sealed class AspMvcAreaPartialViewLocationFormatAttribute : Attribute
  {
    public AspMvcAreaPartialViewLocationFormatAttribute(string format)
    {
    }
  }

  [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
  public sealed class AspMvcAreaViewLocationFormatAttribute : Attribute
  {
    public AspMvcAreaViewLocationFormatAttribute(string format)
    {
    }
  }

  [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
  public sealed class AspMvcMasterLocationFormatAttribute : Attribute
  {
    public AspMvcMasterLocationFormatAttribute(string format)
    {
    }
  }

  [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
  public sealed class AspMvcPartialViewLocationFormatAttribute : Attribute
  {
    public AspMvcPartialViewLocationFormatAttribute(string format)
    {
    }
  }

  [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
  public sealed class AspMvcViewLocationFormatAttribute : Attribute
  {
    public AspMvcViewLocationFormatAttribute(string format)
    {
    }
  }
}
