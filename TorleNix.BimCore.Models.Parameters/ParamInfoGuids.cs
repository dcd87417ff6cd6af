using System;
using Autodesk.Revit.DB;
using TorleNix.BimCore.Enums;
using TorleNix.BimCore.Models.BimElement;
using TorleNix.BimCore.Services.Parameters.ValueConverter;
using TorleNix.Common.ValueProviders.Implementations;

namespace TorleNix.BimCore.Models.Parameters
{
    public static class ParamInfoGuids
    {      
        /// <summary>
        /// Expression-bodied, so each access builds a fresh ParamInfoCustom and reads
        /// EmptyDoubleParam at that moment rather than at type initialization.
        /// </summary>
        public static IParamInfo EmptyDoubleParamInfo              
            => new ParamInfoCustom()
            {
                Name = "Empty",
                Uid = EmptyDoubleParam,
                Source = ParameterSource.CalculatedInstance,
                ValueType = ParameterValueType.Double,
                ParamStorageType = StorageType.Double,
                PropertyValueProvider = (e) =>
                {
                    // Every element reads as 0.0, and the setter below discards any value.
                    return 0.0;
                },
                PropertyValueSetter = (e, val) =>
                    {
                    },
                ValueConverterFromApi = new EmptyValueConverter(),
                ValueConverterToApi = new EmptyValueConverter(),
                ParameterProvider = new EmptyValueProvider<Element, Parameter, object>()
            };

        public static string Id_Param = "ID_PARAM-Instance--1--1002100";
        public static string Mark_by_Door_Number_Param = "DOOR_NUMBER-Instance--1--1001203";
        public static string Mark_All_Model_Mark_Param = "ALL_MODEL_MARK-Instance--1--1001203";
        /// <summary>
        /// Serves as the Uid of EmptyDoubleParamInfo.
        /// </summary>
        public static string EmptyDoubleParam = "63637531-91B2-41AC-AA26-4F894F08E724";
    }
}
