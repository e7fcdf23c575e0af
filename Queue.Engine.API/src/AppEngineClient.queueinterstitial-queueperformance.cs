/*
 * Typed client calls for two record types, queueinterstitial and queueperformance, on the partial
 * AppEngineClient. Every method follows the same path. It sets a string operation name equal to
 * its own method name, serializes each argument with XmlHelper.GetOuterXml into a string array,
 * and passes the name and array to this.Exec. XmlHelper.FromOuterXml then turns the reply into the
 * declared return type. The methods keep no fields and share no state, so they need no call order
 * among themselves. Lookups return one record, a List or a SearchModel; counts come back as
 * decimal; inserts, saves, updates and deletes come back as int.
 */
using System;
using System.Collections.Generic;
using Queue.Helper;

namespace Queue.Engine.API
{
    public abstract partial class AppEngineClient : IDisposable
    {
//-------------------------------------queueinterstitial methods-------------------------------------

        public queueinterstitial TryGetqueueinterstitialByID(string input_ID)
        {
            // Only this string literal chooses the operation, not the C# method name. Renaming the
            // method leaves the request unchanged, while editing the literal changes what Exec
            // receives. In every method in this file the literal matches the method name character
            // for character, so keep them in step when adding methods.
            var name = "TryGetqueueinterstitialByID";
            // The ID string still goes through GetOuterXml rather than being used raw. Every array
            // element is therefore serialized text, the same as for records, numbers and dates
            // elsewhere in this file.
            var paras = new string[] { XmlHelper.GetOuterXml(input_ID) };
            var result = this.Exec(name, paras);
            // The reply is parsed straight into a queueinterstitial with no check here. What comes
            // back for an unknown ID depends on the reply and on FromOuterXml, not on this method.
            return XmlHelper.FromOuterXml<queueinterstitial>(result);
        }

        /// <summary>
        /// Builds exactly the same request as TryGetqueueinterstitialByID: same single ID element,
        /// same return type. The two differ only in the operation name sent, so any difference in
        /// how a missing ID is treated comes from how Exec's side handles that name.
        /// </summary>
        public queueinterstitial GetqueueinterstitialByID(string input_ID)
        {
            var name = "GetqueueinterstitialByID";
            var paras = new string[] { XmlHelper.GetOuterXml(input_ID) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<queueinterstitial>(result);
        }

        /// <summary>
        /// The whole record is serialized as one array element, so every field the serializer
        /// writes travels together. The int in the reply is parsed and returned unchecked; a caller
        /// that needs to know success must interpret it itself.
        /// </summary>
        public int Insertqueueinterstitial(queueinterstitial obj)
        {

            var name = "Insertqueueinterstitial";
            var paras = new string[] { XmlHelper.GetOuterXml(obj) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<int>(result);
        }

        /// <summary>
        /// Same argument and return type as Insertqueueinterstitial and
        /// UpdatequeueinterstitialByID. The operation name is the only thing that distinguishes
        /// Save from the others.
        /// </summary>
        public int SavequeueinterstitialByID(queueinterstitial obj)
        {

            var name = "SavequeueinterstitialByID";
            var paras = new string[] { XmlHelper.GetOuterXml(obj) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<int>(result);
        }

        /// <summary>
        /// Sends the full record rather than an ID plus changed fields, so the ID travels inside
        /// the serialized object.
        /// </summary>
        public int UpdatequeueinterstitialByID(queueinterstitial obj)
        {

            var name = "UpdatequeueinterstitialByID";
            var paras = new string[] { XmlHelper.GetOuterXml(obj) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<int>(result);
        }

        /// <summary>
        /// Unlike the write methods, delete sends just the ID string, not a record, and returns the
        /// parsed int as is.
        /// </summary>
        public int DeletequeueinterstitialByID(string input_ID)
        {

            var name = "DeletequeueinterstitialByID";
            var paras = new string[] { XmlHelper.GetOuterXml(input_ID) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<int>(result);
        }

        public decimal Countqueueinterstitials()
        {

            var name = "Countqueueinterstitials";
            // A parameterless operation passes an empty array rather than null, so Exec is always
            // handed an array. The count is parsed as decimal, not int, as in every Count method
            // here.
            var paras = new string[] {  };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<decimal>(result);
        }

        /// <summary>
        /// Each CountqueueinterstitialsBy method sends exactly one serialized filter value under
        /// its own name. For example, with input_DeviceId "D1" the name is
        /// "CountqueueinterstitialsByDeviceId", paras holds the single element GetOuterXml("D1"),
        /// and the reply is parsed as a decimal.
        /// </summary>
        public decimal CountqueueinterstitialsByDeviceId(string input_DeviceId)
        {

            var name = "CountqueueinterstitialsByDeviceId";
            var paras = new string[] { XmlHelper.GetOuterXml(input_DeviceId) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<decimal>(result);
        }

        public decimal CountqueueinterstitialsByDeviceName(string input_DeviceName)
        {

            var name = "CountqueueinterstitialsByDeviceName";
            var paras = new string[] { XmlHelper.GetOuterXml(input_DeviceName) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<decimal>(result);
        }

        public decimal CountqueueinterstitialsByContent(string input_Content)
        {

            // Content is passed as a plain string with no trimming or length check here, so the
            // filter value is exactly what the caller supplies.
            var name = "CountqueueinterstitialsByContent";
            var paras = new string[] { XmlHelper.GetOuterXml(input_Content) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<decimal>(result);
        }

        /// <summary>
        /// Flag filters such as IsBold take a byte, not a bool. Any value from 0 to 255 is accepted
        /// and serialized unchanged; no range check is made on this side.
        /// </summary>
        public decimal CountqueueinterstitialsByIsBold(byte input_IsBold)
        {

            var name = "CountqueueinterstitialsByIsBold";
            var paras = new string[] { XmlHelper.GetOuterXml(input_IsBold) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<decimal>(result);
        }

        public decimal CountqueueinterstitialsByIsItalic(byte input_IsItalic)
        {

            var name = "CountqueueinterstitialsByIsItalic";
            var paras = new string[] { XmlHelper.GetOuterXml(input_IsItalic) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<decimal>(result);
        }

        public decimal CountqueueinterstitialsByIsUnderline(byte input_IsUnderline)
        {

            var name = "CountqueueinterstitialsByIsUnderline";
            var paras = new string[] { XmlHelper.GetOuterXml(input_IsUnderline) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<decimal>(result);
        }

        public decimal CountqueueinterstitialsByIsDeleteline(byte input_IsDeleteline)
        {

            var name = "CountqueueinterstitialsByIsDeleteline";
            var paras = new string[] { XmlHelper.GetOuterXml(input_IsDeleteline) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<decimal>(result);
        }

        public decimal CountqueueinterstitialsByIsTransparent(byte input_IsTransparent)
        {

            var name = "CountqueueinterstitialsByIsTransparent";
            var paras = new string[] { XmlHelper.GetOuterXml(input_IsTransparent) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<decimal>(result);
        }

        /// <summary>
        /// Colors travel as plain strings with no format validation, so two spellings of the same
        /// color are sent as two different values.
        /// </summary>
        public decimal CountqueueinterstitialsByFontColor(string input_FontColor)
        {

            var name = "CountqueueinterstitialsByFontColor";
            var paras = new string[] { XmlHelper.GetOuterXml(input_FontColor) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<decimal>(result);
        }

        public decimal CountqueueinterstitialsByBackColor(string input_BackColor)
        {

            var name = "CountqueueinterstitialsByBackColor";
            var paras = new string[] { XmlHelper.GetOuterXml(input_BackColor) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<decimal>(result);
        }

        /// <summary>
        /// Integer filters go through the same serializer. For example, input_FontSize 12 becomes
        /// the one element GetOuterXml(12) under the name "CountqueueinterstitialsByFontSize", and
        /// the reply is parsed as a decimal.
        /// </summary>
        public decimal CountqueueinterstitialsByFontSize(int input_FontSize)
        {

            var name = "CountqueueinterstitialsByFontSize";
            var paras = new string[] { XmlHelper.GetOuterXml(input_FontSize) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<decimal>(result);
        }

        public decimal CountqueueinterstitialsByDirection(int input_Direction)
        {

            var name = "CountqueueinterstitialsByDirection";
            var paras = new string[] { XmlHelper.GetOuterXml(input_Direction) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<decimal>(result);
        }

        public decimal CountqueueinterstitialsBySpeed(int input_Speed)
        {

            var name = "CountqueueinterstitialsBySpeed";
            var paras = new string[] { XmlHelper.GetOuterXml(input_Speed) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<decimal>(result);
        }

        public decimal CountqueueinterstitialsByPosition(int input_Position)
        {

            var name = "CountqueueinterstitialsByPosition";
            var paras = new string[] { XmlHelper.GetOuterXml(input_Position) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<decimal>(result);
        }

        /// <summary>
        /// The DateTime is serialized by GetOuterXml with no rounding or time zone conversion in
        /// this method. How precision and kind are written is decided entirely by XmlHelper.
        /// </summary>
        public decimal CountqueueinterstitialsByStartTime(DateTime input_StartTime)
        {

            var name = "CountqueueinterstitialsByStartTime";
            var paras = new string[] { XmlHelper.GetOuterXml(input_StartTime) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<decimal>(result);
        }

        public decimal CountqueueinterstitialsByEndTime(DateTime input_EndTime)
        {

            var name = "CountqueueinterstitialsByEndTime";
            var paras = new string[] { XmlHelper.GetOuterXml(input_EndTime) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<decimal>(result);
        }

        public decimal CountqueueinterstitialsByCreateTime(DateTime input_CreateTime)
        {

            var name = "CountqueueinterstitialsByCreateTime";
            var paras = new string[] { XmlHelper.GetOuterXml(input_CreateTime) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<decimal>(result);
        }

        /// <summary>
        /// Record is another byte filter, handled the same way as the Is flags.
        /// </summary>
        public decimal CountqueueinterstitialsByRecord(byte input_Record)
        {

            var name = "CountqueueinterstitialsByRecord";
            var paras = new string[] { XmlHelper.GetOuterXml(input_Record) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<decimal>(result);
        }

        /// <summary>
        /// Returns the whole collection in one reply. Whether an empty reply becomes an empty list
        /// or null is decided by FromOuterXml, so callers should not assume either.
        /// </summary>
        public List<queueinterstitial> Getqueueinterstitials()
        {

            var name = "Getqueueinterstitials";
            var paras = new string[] {  };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<List<queueinterstitial>>(result);
        }

        /// <summary>
        /// Every CountqueueinterstitialsBy method above has a GetqueueinterstitialsBy method with
        /// the same parameter type, built the same way but deserialized as
        /// List&lt;queueinterstitial&gt;.
        /// </summary>
        public List<queueinterstitial> GetqueueinterstitialsByDeviceId(string input_DeviceId)
        {

            var name = "GetqueueinterstitialsByDeviceId";
            var paras = new string[] { XmlHelper.GetOuterXml(input_DeviceId) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<List<queueinterstitial>>(result);
        }

        public List<queueinterstitial> GetqueueinterstitialsByDeviceName(string input_DeviceName)
        {

            var name = "GetqueueinterstitialsByDeviceName";
            var paras = new string[] { XmlHelper.GetOuterXml(input_DeviceName) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<List<queueinterstitial>>(result);
        }

        public List<queueinterstitial> GetqueueinterstitialsByContent(string input_Content)
        {

            var name = "GetqueueinterstitialsByContent";
            var paras = new string[] { XmlHelper.GetOuterXml(input_Content) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<List<queueinterstitial>>(result);
        }

        /// <summary>
        /// Byte flag filter, as in the matching Count method: the byte is sent as is.
        /// </summary>
        public List<queueinterstitial> GetqueueinterstitialsByIsBold(byte input_IsBold)
        {

            var name = "GetqueueinterstitialsByIsBold";
            var paras = new string[] { XmlHelper.GetOuterXml(input_IsBold) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<List<queueinterstitial>>(result);
        }

        public List<queueinterstitial> GetqueueinterstitialsByIsItalic(byte input_IsItalic)
        {

            var name = "GetqueueinterstitialsByIsItalic";
            var paras = new string[] { XmlHelper.GetOuterXml(input_IsItalic) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<List<queueinterstitial>>(result);
        }

        public List<queueinterstitial> GetqueueinterstitialsByIsUnderline(byte input_IsUnderline)
        {

            var name = "GetqueueinterstitialsByIsUnderline";
            var paras = new string[] { XmlHelper.GetOuterXml(input_IsUnderline) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<List<queueinterstitial>>(result);
        }

        public List<queueinterstitial> GetqueueinterstitialsByIsDeleteline(byte input_IsDeleteline)
        {

            var name = "GetqueueinterstitialsByIsDeleteline";
            var paras = new string[] { XmlHelper.GetOuterXml(input_IsDeleteline) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<List<queueinterstitial>>(result);
        }

        public List<queueinterstitial> GetqueueinterstitialsByIsTransparent(byte input_IsTransparent)
        {

            var name = "GetqueueinterstitialsByIsTransparent";
            var paras = new string[] { XmlHelper.GetOuterXml(input_IsTransparent) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<List<queueinterstitial>>(result);
        }

        /// <summary>
        /// Color filters again pass the raw string; the list returned is whatever the reply
        /// deserializes to.
        /// </summary>
        public List<queueinterstitial> GetqueueinterstitialsByFontColor(string input_FontColor)
        {

            var name = "GetqueueinterstitialsByFontColor";
            var paras = new string[] { XmlHelper.GetOuterXml(input_FontColor) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<List<queueinterstitial>>(result);
        }

        public List<queueinterstitial> GetqueueinterstitialsByBackColor(string input_BackColor)
        {

            var name = "GetqueueinterstitialsByBackColor";
            var paras = new string[] { XmlHelper.GetOuterXml(input_BackColor) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<List<queueinterstitial>>(result);
        }

        /// <summary>
        /// Integer filter lists follow the Count pattern; only the name literal and the target type
        /// List&lt;queueinterstitial&gt; differ.
        /// </summary>
        public List<queueinterstitial> GetqueueinterstitialsByFontSize(int input_FontSize)
        {

            var name = "GetqueueinterstitialsByFontSize";
            var paras = new string[] { XmlHelper.GetOuterXml(input_FontSize) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<List<queueinterstitial>>(result);
        }

        public List<queueinterstitial> GetqueueinterstitialsByDirection(int input_Direction)
        {

            var name = "GetqueueinterstitialsByDirection";
            var paras = new string[] { XmlHelper.GetOuterXml(input_Direction) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<List<queueinterstitial>>(result);
        }

        public List<queueinterstitial> GetqueueinterstitialsBySpeed(int input_Speed)
        {

            var name = "GetqueueinterstitialsBySpeed";
            var paras = new string[] { XmlHelper.GetOuterXml(input_Speed) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<List<queueinterstitial>>(result);
        }

        public List<queueinterstitial> GetqueueinterstitialsByPosition(int input_Position)
        {

            var name = "GetqueueinterstitialsByPosition";
            var paras = new string[] { XmlHelper.GetOuterXml(input_Position) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<List<queueinterstitial>>(result);
        }

        /// <summary>
        /// Time filters send one serialized DateTime; nothing here converts it to a range or a day
        /// boundary.
        /// </summary>
        public List<queueinterstitial> GetqueueinterstitialsByStartTime(DateTime input_StartTime)
        {

            var name = "GetqueueinterstitialsByStartTime";
            var paras = new string[] { XmlHelper.GetOuterXml(input_StartTime) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<List<queueinterstitial>>(result);
        }

        public List<queueinterstitial> GetqueueinterstitialsByEndTime(DateTime input_EndTime)
        {

            var name = "GetqueueinterstitialsByEndTime";
            var paras = new string[] { XmlHelper.GetOuterXml(input_EndTime) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<List<queueinterstitial>>(result);
        }

        public List<queueinterstitial> GetqueueinterstitialsByCreateTime(DateTime input_CreateTime)
        {

            var name = "GetqueueinterstitialsByCreateTime";
            var paras = new string[] { XmlHelper.GetOuterXml(input_CreateTime) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<List<queueinterstitial>>(result);
        }

        /// <summary>
        /// Byte filter on Record, mirroring CountqueueinterstitialsByRecord.
        /// </summary>
        public List<queueinterstitial> GetqueueinterstitialsByRecord(byte input_Record)
        {

            var name = "GetqueueinterstitialsByRecord";
            var paras = new string[] { XmlHelper.GetOuterXml(input_Record) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<List<queueinterstitial>>(result);
        }


        /// <summary>
        /// All search criteria travel in one serialized Search_queueinterstitial object as a single
        /// array element. The reply is parsed as a SearchModel&lt;queueinterstitial&gt;, so any new
        /// criterion goes into that object rather than into a new parameter.
        /// </summary>
        public SearchModel<queueinterstitial> Searchqueueinterstitial(Search_queueinterstitial args)
        {

            var name = "Searchqueueinterstitial";
            var paras = new string[] { XmlHelper.GetOuterXml(args) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<SearchModel<queueinterstitial>>(result);
        }


//-------------------------------------queueperformance methods-------------------------------------

        public queueperformance TryGetqueueperformanceById(string input_Id)
        {
            // The queueperformance methods repeat the same pattern, but the ID parameter is
            // input_Id and the names end in "ById" rather than "ByID". The literal must keep that
            // exact casing, since it is sent as written.
            var name = "TryGetqueueperformanceById";
            var paras = new string[] { XmlHelper.GetOuterXml(input_Id) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<queueperformance>(result);
        }

        public queueperformance GetqueueperformanceById(string input_Id)
        {
            // Identical request shape to TryGetqueueperformanceById; only the operation name
            // differs.
            var name = "GetqueueperformanceById";
            var paras = new string[] { XmlHelper.GetOuterXml(input_Id) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<queueperformance>(result);
        }

        public int Insertqueueperformance(queueperformance obj)
        {

            // The full queueperformance record is one serialized element, and the parsed int is
            // returned unchecked.
            var name = "Insertqueueperformance";
            var paras = new string[] { XmlHelper.GetOuterXml(obj) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<int>(result);
        }

        public int SavequeueperformanceById(queueperformance obj)
        {

            // Save, Update and Insert for queueperformance all send the whole record and differ
            // only by name.
            var name = "SavequeueperformanceById";
            var paras = new string[] { XmlHelper.GetOuterXml(obj) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<int>(result);
        }

        public int UpdatequeueperformanceById(queueperformance obj)
        {

            var name = "UpdatequeueperformanceById";
            var paras = new string[] { XmlHelper.GetOuterXml(obj) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<int>(result);
        }

        public int DeletequeueperformanceById(string input_Id)
        {

            // Delete sends just the ID string and returns the parsed int.
            var name = "DeletequeueperformanceById";
            var paras = new string[] { XmlHelper.GetOuterXml(input_Id) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<int>(result);
        }

        public decimal Countqueueperformances()
        {

            var name = "Countqueueperformances";
            // The empty array is still an array, not null, and the count is parsed as decimal.
            var paras = new string[] {  };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<decimal>(result);
        }

        public decimal CountqueueperformancesByMonth(string input_Month)
        {

            // Month is a string sent as given, with no parsing or format check. For example, a
            // value like "2024-05" and one like "202405" would be sent as different filters.
            var name = "CountqueueperformancesByMonth";
            var paras = new string[] { XmlHelper.GetOuterXml(input_Month) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<decimal>(result);
        }

        public decimal CountqueueperformancesByAccount(string input_Account)
        {

            var name = "CountqueueperformancesByAccount";
            var paras = new string[] { XmlHelper.GetOuterXml(input_Account) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<decimal>(result);
        }

        public decimal CountqueueperformancesByName(string input_Name)
        {

            var name = "CountqueueperformancesByName";
            var paras = new string[] { XmlHelper.GetOuterXml(input_Name) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<decimal>(result);
        }

        public decimal CountqueueperformancesByCallCount(int input_CallCount)
        {

            // Integer performance filters such as CallCount send one serialized int, and the count
            // comes back as decimal.
            var name = "CountqueueperformancesByCallCount";
            var paras = new string[] { XmlHelper.GetOuterXml(input_CallCount) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<decimal>(result);
        }

        public decimal CountqueueperformancesByNoBusinessVolume(int input_NoBusinessVolume)
        {

            var name = "CountqueueperformancesByNoBusinessVolume";
            var paras = new string[] { XmlHelper.GetOuterXml(input_NoBusinessVolume) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<decimal>(result);
        }

        public decimal CountqueueperformancesByNoBusinessScore(decimal input_NoBusinessScore)
        {

            // Score filters take decimal and are serialized without rounding. For example,
            // input_NoBusinessScore 85.5 becomes the single element GetOuterXml(85.5m) under the
            // name "CountqueueperformancesByNoBusinessScore".
            var name = "CountqueueperformancesByNoBusinessScore";
            var paras = new string[] { XmlHelper.GetOuterXml(input_NoBusinessScore) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<decimal>(result);
        }

        public decimal CountqueueperformancesByBusinessVolume(int input_BusinessVolume)
        {

            var name = "CountqueueperformancesByBusinessVolume";
            var paras = new string[] { XmlHelper.GetOuterXml(input_BusinessVolume) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<decimal>(result);
        }

        public decimal CountqueueperformancesByBusinessScore(decimal input_BusinessScore)
        {

            var name = "CountqueueperformancesByBusinessScore";
            var paras = new string[] { XmlHelper.GetOuterXml(input_BusinessScore) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<decimal>(result);
        }

        public decimal CountqueueperformancesByGSBusinessVolume(int input_GSBusinessVolume)
        {

            // The GS volume and score filters follow the same int and decimal split as the plain
            // business volume and score filters above.
            var name = "CountqueueperformancesByGSBusinessVolume";
            var paras = new string[] { XmlHelper.GetOuterXml(input_GSBusinessVolume) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<decimal>(result);
        }

        public decimal CountqueueperformancesByGSBusinessScore(decimal input_GSBusinessScore)
        {

            var name = "CountqueueperformancesByGSBusinessScore";
            var paras = new string[] { XmlHelper.GetOuterXml(input_GSBusinessScore) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<decimal>(result);
        }

        /// <summary>
        /// SumScore, CalculatedScore, ReceiveScore, ServiceScore, AttendanceScore, OtherScore and
        /// TotalScore are all decimal equality style filters built the same way. Nothing here
        /// computes or checks one score from the others.
        /// </summary>
        public decimal CountqueueperformancesBySumScore(decimal input_SumScore)
        {

            var name = "CountqueueperformancesBySumScore";
            var paras = new string[] { XmlHelper.GetOuterXml(input_SumScore) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<decimal>(result);
        }

        public decimal CountqueueperformancesByCalculatedScore(decimal input_CalculatedScore)
        {

            var name = "CountqueueperformancesByCalculatedScore";
            var paras = new string[] { XmlHelper.GetOuterXml(input_CalculatedScore) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<decimal>(result);
        }

        public decimal CountqueueperformancesByReceiveScore(decimal input_ReceiveScore)
        {

            var name = "CountqueueperformancesByReceiveScore";
            var paras = new string[] { XmlHelper.GetOuterXml(input_ReceiveScore) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<decimal>(result);
        }

        public decimal CountqueueperformancesByServiceScore(decimal input_ServiceScore)
        {

            var name = "CountqueueperformancesByServiceScore";
            var paras = new string[] { XmlHelper.GetOuterXml(input_ServiceScore) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<decimal>(result);
        }

        public decimal CountqueueperformancesByAttendanceScore(decimal input_AttendanceScore)
        {

            var name = "CountqueueperformancesByAttendanceScore";
            var paras = new string[] { XmlHelper.GetOuterXml(input_AttendanceScore) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<decimal>(result);
        }

        public decimal CountqueueperformancesByOtherScore(decimal input_OtherScore)
        {

            var name = "CountqueueperformancesByOtherScore";
            var paras = new string[] { XmlHelper.GetOuterXml(input_OtherScore) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<decimal>(result);
        }

        public decimal CountqueueperformancesByTotalScore(decimal input_TotalScore)
        {

            var name = "CountqueueperformancesByTotalScore";
            var paras = new string[] { XmlHelper.GetOuterXml(input_TotalScore) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<decimal>(result);
        }

        public decimal CountqueueperformancesByGroupId(string input_GroupId)
        {

            var name = "CountqueueperformancesByGroupId";
            // GroupId is a string filter sent unchanged.
            var paras = new string[] { XmlHelper.GetOuterXml(input_GroupId) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<decimal>(result);
        }

        public List<queueperformance> Getqueueperformances()
        {

            // Fetches all queueperformance records in one reply; whether empty means an empty list
            // or null is decided by FromOuterXml.
            var name = "Getqueueperformances";
            var paras = new string[] {  };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<List<queueperformance>>(result);
        }

        public List<queueperformance> GetqueueperformancesByMonth(string input_Month)
        {

            // List lookups for queueperformance reuse each Count method's parameter type and name
            // suffix, deserializing into List<queueperformance>.
            var name = "GetqueueperformancesByMonth";
            var paras = new string[] { XmlHelper.GetOuterXml(input_Month) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<List<queueperformance>>(result);
        }

        public List<queueperformance> GetqueueperformancesByAccount(string input_Account)
        {

            var name = "GetqueueperformancesByAccount";
            var paras = new string[] { XmlHelper.GetOuterXml(input_Account) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<List<queueperformance>>(result);
        }

        public List<queueperformance> GetqueueperformancesByName(string input_Name)
        {

            var name = "GetqueueperformancesByName";
            var paras = new string[] { XmlHelper.GetOuterXml(input_Name) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<List<queueperformance>>(result);
        }

        public List<queueperformance> GetqueueperformancesByCallCount(int input_CallCount)
        {

            // Integer filter list: one serialized int under the matching "Get" name.
            var name = "GetqueueperformancesByCallCount";
            var paras = new string[] { XmlHelper.GetOuterXml(input_CallCount) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<List<queueperformance>>(result);
        }

        public List<queueperformance> GetqueueperformancesByNoBusinessVolume(int input_NoBusinessVolume)
        {

            var name = "GetqueueperformancesByNoBusinessVolume";
            var paras = new string[] { XmlHelper.GetOuterXml(input_NoBusinessVolume) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<List<queueperformance>>(result);
        }

        public List<queueperformance> GetqueueperformancesByNoBusinessScore(decimal input_NoBusinessScore)
        {

            // Decimal score filter list, built like CountqueueperformancesByNoBusinessScore but
            // parsed as List<queueperformance>.
            var name = "GetqueueperformancesByNoBusinessScore";
            var paras = new string[] { XmlHelper.GetOuterXml(input_NoBusinessScore) };
            var result = this.Exec(name, paras);
            return XmlHelper.FromOuterXml<List<queueperformance>>(result);
        }

    }
}
