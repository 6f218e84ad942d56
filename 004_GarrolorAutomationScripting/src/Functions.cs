/*
 * Holds JavaScript source text that the engine can run. One part builds host arrays from script
 * arrays. The other swaps in a JSON.stringify that sends host-side values to the .NET serializer.
 */
namespace Garrolor.Automation.Scripting
{
    internal class Functions
    {
        /// <summary>
        /// Makes a host array of the given type and length through ExtendedHostFunctions.newArr,
        /// then copies the script array into it element by element.
        /// </summary>
        internal const string _hostArrFunction = @"
                function hostArr(type, srcArr)
                {
                    let newArr = ExtendedHostFunctions.newArr(type, srcArr.length);
		            for (var i = 0; i < srcArr.length; i++) {
			            newArr[i] = srcArr[i];
		            }

		            return newArr;
                }
";
        /// <summary>
        /// Keeps the original stringify in a closure. Values whose toString gives '[object
        /// HostObject]' or '[object Object]' skip the replacer and spacing arguments.
        /// </summary>
        internal const string _jsonStringify = @"
                (function () {
                    let js = JSON.stringify;
                    let isClr = v => v?.toString() === '[object HostObject]' || v?.toString() === '[object Object]';
                    JSON.stringify = (v, r, s = '  ') => isClr(v) ? ExtendedHostFunctions.dotnetJsonStringify(v) : js(v, r, s);
                })()
";
    }
}
