/*
 * Keeps the identity (family name, type name, UID) and the width and depth of a type, copied from
 * a CommonTypeInfoBase, a SerializedType or raw values. The IsEqaulTo overloads match a candidate
 * against that identity only.
 */
using TorleNix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;

namespace TorleNix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;

public class OriginalTypeInfoNotFoundInCurrentProject
{
    public string TypeName
    {
        get;
        set;
    }

    /// <summary>
    /// This property has no setter, so it can be set only in a constructor, unlike the other
    /// properties.
    /// </summary>
    public string TypeFamilyName 
    {
        get;
    }

    public string TypeUID
    {
        get;
        set;
    }

    public double Width
    {
        get;
        set;
    }

    public double Depth
    {
        get;
        set;
    }
        
    public OriginalTypeInfoNotFoundInCurrentProject(CommonTypeInfoBase commonTypeInfo)
    {
        TypeName = commonTypeInfo.TypeName;
        TypeFamilyName = commonTypeInfo.TypeFamilyName;
        TypeUID = commonTypeInfo.TypeUID;
        Width = commonTypeInfo.Width;
        Depth = commonTypeInfo.Depth;
    }

    public OriginalTypeInfoNotFoundInCurrentProject(SerializedType commonTypeInfo)
    {
        TypeName = commonTypeInfo.TypeName;
        TypeFamilyName = commonTypeInfo.TypeFamilyName;
        TypeUID = commonTypeInfo.TypeUID;
        Width = commonTypeInfo.Width;
        Depth = commonTypeInfo.Depth;
    }

    /// <summary>
    /// The family name comes before the type name here, the reverse of the property order, so
    /// positional calls must follow this order.
    /// </summary>
    public OriginalTypeInfoNotFoundInCurrentProject(string typeFamilyName, string typeName, string typeUid, double width , double depth)
    {
        TypeFamilyName = typeFamilyName;
        TypeName = typeName;
        TypeUID = typeUid;
        Width = width;
        Depth = depth;
    }

    public bool IsEqaulTo(CommonTypeInfoBase commonTypeInfo)
    {
        // A null candidate gives false. Otherwise only the three identity strings are compared,
        // with case-sensitive ordinal string equality, and Width and Depth are ignored, so a
        // candidate whose sizes differ still matches.
        return commonTypeInfo != null && (commonTypeInfo.TypeName == TypeName && commonTypeInfo.TypeFamilyName == TypeFamilyName && commonTypeInfo.TypeUID == TypeUID);
    }

    public bool IsEqaulTo(SerializedType commonTypeInfo)
    {
        // This applies the same matching rule to SerializedType entries.
        return commonTypeInfo is not null && (commonTypeInfo.TypeName == TypeName && commonTypeInfo.TypeFamilyName == TypeFamilyName && commonTypeInfo.TypeUID == TypeUID);
    }
}
