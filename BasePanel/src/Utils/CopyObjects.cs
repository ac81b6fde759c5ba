using System;
using System.Linq;
using System.Reflection;

namespace BasePanel.Utils
{
    /// <summary>
    /// Copies property values between objects, addressed by a full property path.
    /// </summary>
    public class CopyObjects
    {
        /// <summary>
        /// Given a Full Property path, this method will set the field on the passed in object with the passed in value. 
        /// Full Property Path can include array indexers.
        /// </summary>
        /// <param name="toObject"></param>
        /// <param name="fromObject"></param>
        /// <param name="fullPropertyName">example: Partition[2].GetByType[0]</param>
        public void CopySpecificPropertyValue(object toObject, object fromObject, string fullPropertyName)
        {
            //Get the actual Property Type and Value
            object fromPropertyType = GetPropValue(fullPropertyName, fromObject);
            //Set it on the other object
            SetPropValue(fullPropertyName, toObject, fromPropertyType);

        }

        /// <summary>
        /// Given a Full Property path, the value of the property will be set to the value of valueObj
        /// </summary>
        /// <param name="name"></param>
        /// <param name="propertyObj"></param>
        /// <param name="valueObj"></param>
        public void SetPropValue(String name, object propertyObj, object valueObj)
        {
            // Path segments are split on dots, and empty segments from doubled dots are dropped.
            // Each segment is either a plain property name or "Name[index]".
            char[] delim = { '.' };
            string[] split = name.Split(delim, StringSplitOptions.RemoveEmptyEntries);
            int propCount = split.Count();
            int count = 0;
            foreach (string currentName in split)
            {
                // An indexed segment is handled only for array properties. On any other property
                // the segment is skipped, and the next segment is looked up on the same object.
                if (currentName.Contains('[') == true)
                {
                    int indexerStart = currentName.IndexOf('[');
                    string propName = currentName.Substring(0, indexerStart);
                    propName = propName.Trim();
                    int indexerLength = currentName.IndexOf(']') - indexerStart - 1;
                    // The text between the brackets must parse as an int, or Int32.Parse throws.
                    // For "Partition[2]": indexerStart 9, indexerLength 1, index 2.
                    int arrayIndex = Int32.Parse(currentName.Substring(indexerStart + 1, indexerLength));

                    PropertyInfo pInfo = propertyObj.GetType().GetProperty(propName);
                    if (pInfo.PropertyType.IsArray == true)
                    {
                        var array = pInfo.GetValue(propertyObj, null) as System.Array;
                        // Only the last segment writes into the array. Earlier indexed segments
                        // step into the element.
                        if (count < (propCount-1))
                        {
                            // A null array leaves propertyObj unchanged, so the walk continues on
                            // the current object.
                            if (array != null)
                                propertyObj = array.GetValue(arrayIndex);
                        }
                        else
                        {
                            //Is Last one
                            if (array != null)
                                array.SetValue(valueObj, arrayIndex);
                        }
                    }
                }
                else
                {
                    // A null intermediate object or an unknown property name ends the walk
                    // quietly, with nothing set.
                    if (propertyObj == null)
                        return;
                    PropertyInfo pi = propertyObj.GetType().GetProperty(currentName);
                    if (pi == null)
                        return;
                    if (count < (propCount - 1))
                    {
                        //Certain Object types lose their selection enum value when being assigned to something else,
                        //This is a workaround for that.
                        if (pi.PropertyType.IsEnum)
                        {
                            // An enum-typed intermediate property is given valueObj directly, and
                            // the walk stays on its owner. This matches GetPropValue, which stops
                            // at the first enum it meets.
                            pi.SetValue(propertyObj, valueObj, null);
                        }
                        else
                        {
                            propertyObj = pi.GetValue(propertyObj, null);
                        }
                    }
                    else
                    {
                        //Is Last one
                        pi.SetValue(propertyObj, valueObj, null);
                    }

                }
                // The position is counted so that the last segment can be told apart from
                // intermediate ones.
                count++;
            }
        }
       
        /// <summary>
        /// Given a Full Property path, this method will return the property value on the given object.
        /// Full Property Path can include array indexers.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="propertyObj"></param>
        /// <returns></returns>
        public object GetPropValue(String name, object propertyObj)
        {
            char[] delim = { '.' };
            // This follows the same path rules as SetPropValue. An indexed segment on a non-array
            // property, or on a null array, leaves propertyObj where it is.
            foreach (string currentName in name.Split(delim, StringSplitOptions.RemoveEmptyEntries))
            {                
                if (currentName.Contains('[') == true)
                {
                    int indexerStart = currentName.IndexOf('[');
                    string propName = currentName.Substring(0, indexerStart);
                    propName = propName.Trim();
                    int indexerLength = currentName.IndexOf(']') - indexerStart-1;
                    int arrayIndex = Int32.Parse( currentName.Substring(indexerStart + 1, indexerLength) );

                    PropertyInfo pInfo = propertyObj.GetType().GetProperty(propName);
                    if (pInfo.PropertyType.IsArray == true)
                    {
                        var array = pInfo.GetValue(propertyObj, null) as System.Array;
                        if (array != null)
                            propertyObj = array.GetValue(arrayIndex);
                    }
                }        
                else
                {
                    // Null is returned when an intermediate object is null or a name is not found.
                    // CopySpecificPropertyValue then writes that null to the target.
                    if (propertyObj == null)
                        return null;
                    PropertyInfo pi = propertyObj.GetType().GetProperty(currentName);
                    if (pi == null)
                        return null;
                    //Certain Object types lose their selection enum value when being assigned to something else,
                    //This is a workaround for that.
                    propertyObj = pi.GetValue(propertyObj, null);
                    // The walk ends at the first enum-typed property, and that enum value is
                    // returned even if more segments follow.
                    if (pi.PropertyType.IsEnum)
                        break;
                }
            }
            return propertyObj;
        }       
    }
}
