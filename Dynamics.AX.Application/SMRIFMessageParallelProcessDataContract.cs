namespace Dynamics.AX.Application
{
    using System.ComponentModel;
    using Microsoft.Dynamics.Ax.Xpp;
    
    [System.Runtime.Serialization.DataContractAttribute]
    [Dynamics.AX.Application.Attributes.DataContractAttribute]
    public class SMRIFMessageParallelProcessDataContract : XppObjectBase
    {
        public string packedQuery = PredefinedFunctions.GetNullString();

        /// <summary>
        /// This method is to be overridden in a method wrapping chain of command for newly added subclass.
        /// </summary>
        public virtual Query getQuery()
        {
            return new Query(SysOperationHelper.base64Decode(packedQuery));
        }
    
        [Dynamics.AX.Application.Attributes.DataMemberAttribute]
        [Dynamics.AX.Application.Attributes.AifQueryType("_packedQuery", "SMRIFMessageParallelProcessQuery")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        public virtual string parmQuery(string _packedQuery, bool _packedQueryIsDefault = true)
        {
            // When the caller omits the argument, the flag stays true and the stored value is
            // written back unchanged, so the call works as a plain getter.
            if (_packedQueryIsDefault)
            {
                _packedQuery = packedQuery;
            }
            packedQuery = _packedQuery;
            return packedQuery;
        }
    
        /// <summary>
        /// This method is to be overridden in a method wrapping chain of command for newly added subclass.
        /// </summary>
        public virtual void setQuery(Query _query)
        {
            // The packed query is stored as base64 text so the data member stays a serializable
            // string; getQuery reverses this encoding.
            packedQuery = SysOperationHelper.base64Encode(_query.pack());
        }
    }
}
