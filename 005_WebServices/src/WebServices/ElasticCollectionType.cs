using Newtonsoft.Json.Linq;
using Belrelor;


namespace WebServices
{
    //Singular - A single value of any type
    //Collection - A collection of values of one type
    //MultilineString - A collection of values of one type that is part of a larger value and is manipulated together
    //ComplexType - A collection of values of different types that is part of a larger value and is manipulated together
    public enum ElasticCollectionType
    {
        /// <summary>
        /// Members take 0 to 3 in this order, so inserting or reordering them changes any value
        /// already stored or sent as a number.
        /// </summary>
        Singular, Collection, MultilineString, ComplexType
    }

    public delegate object GetValueHandler(IMMD recordMMD, int index);

    public delegate void SetValueHandler(IMMD recordMMD, int index, JValue token);



    public delegate object[] GetCollectionHandler(IMMD recordMMD, int index);

    /// <summary>
    /// Reads one element, chosen by subindex, instead of the whole array.
    /// </summary>
    public delegate object GetCollectionValueHandler(IMMD recordMMD, int index, int subindex);


    public delegate void SetCollectionHandler(IMMD recordMMD, int index, JArray array);

    public delegate void SetCollectionValueHandler(IMMD recordMMD, int index, int subindex, JValue token);
}
