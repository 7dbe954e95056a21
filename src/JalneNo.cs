/*
 * Exposes a set of remote OpenEdge procedures as typed .NET methods on an AppObject, so callers
 * can pass plain values and typed DataTables instead of building Open4GL calls by hand. Each
 * constructor first checks the runtime's dynamic API version, then gets a Connection from its
 * arguments or from config settings under "JalneNo", and passes it to initAppObject. An instance
 * must be built before any procedure method is called. Each procedure method checks for a session,
 * fills a ParameterSet slot by slot and registers schemas for any table slots. It then runs one .p
 * procedure, copies the output slots into its out parameters and releases the request context. The
 * table descriptors are static, shared by every instance, and filled once by the static
 * constructor.
 */
using System;
using Progress.Open4GL.DynamicAPI;
using Progress.Open4GL.Proxy;
using Progress.Open4GL;
using Progress.Open4GL.Exceptions;

/// <summary>
/// Proxy class for OpenEdge procedure object JalneNo
/// </summary>
public class JalneNo : AppObject 
{
	/// <summary>
	/// Passed as the last argument to initAppObject by every constructor; being static, all
	/// instances report the same value.
	/// </summary>
	static int proxyGenVersion = 1;

    /// <summary>
    /// Compared with RunTimeProperties.DynamicApiVersion at the start of every constructor. If the
    /// loaded runtime reports any other value, construction throws WrongProxyVer before any
    /// Connection is read or created.
    /// </summary>
    private const int PROXY_VER = 5;
    
	/// <summary> 
	/// Constructs an instance of the AppObject using the connection 
	/// information of connectObj. See also 
	/// overloaded constructor: JalneNo(,). 
    /// </summary> 
	public JalneNo(Connection connectObj) : this(connectObj, false)
	{
	}

    /// <summary> 
	/// Constructs an instance of this proxy class. To get connection information 
	/// from the .config file set useWebConfigFile to true. Otherwise, it uses the 
	/// ConnectObj
	/// </summary> 
	public JalneNo (Connection connectObj , bool useWebConfigFile) 
 	{ 
	   // The catch rethrows whatever it receives, so a failed version check, config read or
	   // initAppObject call reaches the caller and no usable object is returned.
	   try 
	   { 
		   // The version check comes first, so a mismatched runtime fails fast without changing
		   // the caller's Connection.
		   if (RunTimeProperties.DynamicApiVersion != PROXY_VER) 
		   {
		       throw new Open4GLException(WrongProxyVer, null); 
		   }

		   // Use the default url if none is set. 
		   if (connectObj.Url == null || connectObj.Url.Equals("")) 
		   {
		       // The default is written into the caller's own Connection object, so after
		       // construction the caller sees Url set to "JalneNo". A null Url and an empty Url
		       // are treated the same.
		       connectObj.Url = "JalneNo"; 
		   }
 
		   // Connection settings from the config file are read under the "JalneNo" name only when
		   // requested. This happens after the default Url has been applied.
		   if (useWebConfigFile) 
		   { 
			     connectObj.GetWebConfigFileInfo("JalneNo");
		   } 

		   // The caller's connectObj is handed over as is and is not released here, so it stays
		   // with the caller. The other constructors create their own Connection and release it
		   // themselves.
		   initAppObject( "JalneNo", connectObj, RunTimeProperties.tracer, 
		       null, proxyGenVersion ); 
		} 
		catch (System.Exception e) 
		{ 
	       throw e; 
		} 
    }

	/// <summary> 
	/// Constructs an instance of this proxy object. All connection information is provided on the parameter list. 
    /// </summary> 
	public JalneNo (string urlString, string userId, string password, 
		string appServerInfo) 
	{ 
	   // Same rethrow pattern as above: any failure ends construction with the original exception.
	   try 
	   { 
		   // Repeated in each constructor because they don't chain to one another, except the
		   // single-argument one, which reaches this check through the two-argument constructor.
		   if (RunTimeProperties.DynamicApiVersion != PROXY_VER) 
		   {
		       throw new Open4GLException(WrongProxyVer, null); 
		   }

           // Built from all four arguments as given; none of them is checked for null or empty
           // here, unlike the Url check in the Connection-taking constructor.
           Connection tmp = new Connection(urlString, userId, password, appServerInfo);
           initAppObject("JalneNo", tmp, RunTimeProperties.tracer, 
		       null, proxyGenVersion); // initialize the AppObject object 

		   // The temporary Connection is released once initAppObject has returned. It is a local,
		   // so no caller can hold it afterwards.
		   tmp.ReleaseConnection();
		} 
		catch (System.Exception e) 
		{ 
	       throw e; 
		} 
    }

	/// <summary> 
	/// Constructs an instance of this proxy object. Connection information for 
	/// userId, password, and appServerInfo is provided on the parameter list. 
	/// The rest of the connection information comes from the .config file. 
    /// </summary> 
	public JalneNo(string userId, string password, string appServerInfo) 
	{ 
	   // Any exception from the version check, Connection creation or initAppObject passes through
	   // to the caller.
	   try 
	   { 
		   if (RunTimeProperties.DynamicApiVersion != PROXY_VER) 
		   {
		       throw new Open4GLException(WrongProxyVer, null); 
		   }

		   // The Url is fixed to "JalneNo"; only the user, password and AppServer info come from
		   // the arguments.
		   Connection tmp = new Connection("JalneNo", userId, password, appServerInfo);
		   // Registered under the same "JalneNo" name as every other constructor, so all overloads
		   // produce equivalent objects that differ only in where their connection settings come
		   // from.
		   initAppObject("JalneNo", tmp, RunTimeProperties.tracer, 
		       null, proxyGenVersion); // initialize the AppObject object 

		   // Released after initialization, as in the four-argument constructor.
		   tmp.ReleaseConnection();
		} 
		catch (System.Exception e) 
		{ 
	       throw e; 
		} 
    }

	/// <summary> 
	/// Constructs an instance of this proxy object. Connection information 
	/// comes from the .config file. 
    /// </summary> 
	public JalneNo() 
	{ 
	   // Any exception from the version check, Connection creation or initAppObject passes through
	   // to the caller.
	   try 
	   { 
		   if (RunTimeProperties.DynamicApiVersion != PROXY_VER) 
		   {
		       throw new Open4GLException(WrongProxyVer, null); 
		   }

		   // With every credential null, all connection information comes from the settings under
		   // "JalneNo".
		   Connection tmp = new Connection("JalneNo", null, null, 
		       null);
		   // Same initialization call as the other overloads; only the Connection's source
		   // differs.
		   initAppObject("JalneNo", tmp, RunTimeProperties.tracer, 
		       null, proxyGenVersion); // initialize the AppObject object 

		   // The Connection was created just for this call and is released here.
		   tmp.ReleaseConnection();
		} 
		catch (System.Exception e) 
		{ 
	       throw e; 
		} 
    }




   /// <summary>
   /// Descriptor for the orderPosition input table in slot 67 of SerNewOrdHdr. Its third argument,
   /// 40, equals the number of setFieldDesc calls made for it in the static constructor. Every
   /// descriptor here keeps those two equal, so adding a field means changing both. Tables that
   /// carry a lineNumber string, such as this one, pass 1 in the fifth argument.
   /// </summary>
   private static DataTableMetaData SerNewOrdHdr_MetaData1 = new DataTableMetaData(0, "orderPosition", 40, false, 1, "0,lineNumber:orderPositionPK", null, null, "StrongTypesNS.orderPositionDataTable");
   /// <summary>
   /// Descriptor for the outPosition output table in slot 75. Its 46 fields are the input table's
   /// 40, minus DiscountValue, ImportTaxRate and ImportTaxVal, plus nine others such as position,
   /// errorNumber and errorMessage: 40 − 3 + 9 = 46.
   /// </summary>
   private static DataTableMetaData SerNewOrdHdr_MetaData2 = new DataTableMetaData(0, "outPosition", 46, false, 1, "0,lineNumber:outPositionPK", null, null, "StrongTypesNS.outPositionDataTable");


   /// <summary>
   /// Sends one order to "SerNewOrdHdr.p": 66 scalar header values in slots 1–66, the orderPosition
   /// table in slot 67, seven scalar results in slots 68–74 and the outPosition table in slot 75.
   /// The C# argument order matches the slot order exactly. Adding or removing a parameter means
   /// renumbering every later slot, the ParameterSet size, both addDataTableSchema indexes and
   /// every getOutputParameter index.
   /// </summary>
   public void SerNewOrdHdr( string identificationNumber , string identificationType , string refernceNumberHeader , string modeOfDispatch , string orderUser , string orderCompany , int paymentType , string paymentInformation , string orderNumber , DateTime orderDate , string promotionNumber , int onlineCustomerNumber , int customerNumber , int customerNumberZALVETRO , string adressTypList , string addressSalutation , string addressName1 , string addressName2 , string addressStreet , string addressCountry , string addressPostalCode , string addressCity , string email , int deliveryCustomerNumber , int deliveryCustomerNumberZALVETRO , string deliveryAddressName1 , string deliveryAddressName2 , string deliveryAddressStreet , string deliveryAddressCountry , string deliveryAddressPostalCode , string deliveryAddressCity , int invoiceCustomerNumber , int invoiceCustomerNumberZALVETRO , string invoiceAddressName1 , string invoiceAddressName2 , string invoiceAddressStreet , string invoiceAddressCountry , string invoiceAddressPostalCode , string invoiceAddressCity , int schoolAddressNumber , int schoolAddressNumberZALVETRO , string schoolNumber , bool governmentInvoice , string governmentReferenceNumber , int PaymentMethod , decimal DeliveryCosts , decimal HeaderDiscountValue , decimal ImportOrderValue , string ImportTaxValues , decimal ImportTaxTotal , decimal ImportTotalSum , string Contact , int contactNumber , int contactType , string contactLastname , string contactFirstname , string contactSex , int contactTitle1 , int contactTitle2 , string DeliveryComment , string headerText01 , string headerText02 , string headerText03 , string headerText04 , string headerText05 , string headerText06 , StrongTypesNS.orderPositionDataTable orderPosition , out string outIdentificationNumber , out string outIdentificationType , out string outrefernceNumberHeader , out string outModeOfDispatch , out int outErrorNumber , out string outErrorMessage , out string outOrderNumber , out StrongTypesNS.outPositionDataTable outPosition )
   {
      // Starts as null so the release at the end only runs when runProcedure has returned a
      // context.
      RqContext rqCtx = null;
      // Checked before any parameters are built, so a closed or unavailable session throws
      // NotAvailable and no remote call is attempted.
      if (!isSessionAvailable())
         throw new Open4GLException(NotAvailable, null);
      
      // The size is the highest slot used: 67 input slots plus 8 output slots gives 75. Each index
      // from 1 to 75 is set exactly once below.
      ParameterSet parms = new ParameterSet(75);
      
      parms.setStringParameter(1, identificationNumber, ParameterSet.INPUT);
      parms.setStringParameter(2, identificationType, ParameterSet.INPUT);
      parms.setStringParameter(3, refernceNumberHeader, ParameterSet.INPUT);
      parms.setStringParameter(4, modeOfDispatch, ParameterSet.INPUT);
      parms.setStringParameter(5, orderUser, ParameterSet.INPUT);
      parms.setStringParameter(6, orderCompany, ParameterSet.INPUT);
      parms.setIntegerParameter(7, paymentType, ParameterSet.INPUT);
      parms.setStringParameter(8, paymentInformation, ParameterSet.INPUT);
      parms.setStringParameter(9, orderNumber, ParameterSet.INPUT);
      // The DateTime goes through setDateParameter, the same setter used for the date inputs of
      // SerNewTitHdr.
      parms.setDateParameter(10, orderDate, ParameterSet.INPUT);
      parms.setStringParameter(11, promotionNumber, ParameterSet.INPUT);
      parms.setIntegerParameter(12, onlineCustomerNumber, ParameterSet.INPUT);
      parms.setIntegerParameter(13, customerNumber, ParameterSet.INPUT);
      parms.setIntegerParameter(14, customerNumberZALVETRO, ParameterSet.INPUT);
      parms.setStringParameter(15, adressTypList, ParameterSet.INPUT);
      parms.setStringParameter(16, addressSalutation, ParameterSet.INPUT);
      parms.setStringParameter(17, addressName1, ParameterSet.INPUT);
      parms.setStringParameter(18, addressName2, ParameterSet.INPUT);
      parms.setStringParameter(19, addressStreet, ParameterSet.INPUT);
      parms.setStringParameter(20, addressCountry, ParameterSet.INPUT);
      parms.setStringParameter(21, addressPostalCode, ParameterSet.INPUT);
      parms.setStringParameter(22, addressCity, ParameterSet.INPUT);
      parms.setStringParameter(23, email, ParameterSet.INPUT);
      parms.setIntegerParameter(24, deliveryCustomerNumber, ParameterSet.INPUT);
      parms.setIntegerParameter(25, deliveryCustomerNumberZALVETRO, ParameterSet.INPUT);
      parms.setStringParameter(26, deliveryAddressName1, ParameterSet.INPUT);
      parms.setStringParameter(27, deliveryAddressName2, ParameterSet.INPUT);
      parms.setStringParameter(28, deliveryAddressStreet, ParameterSet.INPUT);
      parms.setStringParameter(29, deliveryAddressCountry, ParameterSet.INPUT);
      parms.setStringParameter(30, deliveryAddressPostalCode, ParameterSet.INPUT);
      parms.setStringParameter(31, deliveryAddressCity, ParameterSet.INPUT);
      parms.setIntegerParameter(32, invoiceCustomerNumber, ParameterSet.INPUT);
      parms.setIntegerParameter(33, invoiceCustomerNumberZALVETRO, ParameterSet.INPUT);
      parms.setStringParameter(34, invoiceAddressName1, ParameterSet.INPUT);
      parms.setStringParameter(35, invoiceAddressName2, ParameterSet.INPUT);
      parms.setStringParameter(36, invoiceAddressStreet, ParameterSet.INPUT);
      parms.setStringParameter(37, invoiceAddressCountry, ParameterSet.INPUT);
      parms.setStringParameter(38, invoiceAddressPostalCode, ParameterSet.INPUT);
      parms.setStringParameter(39, invoiceAddressCity, ParameterSet.INPUT);
      parms.setIntegerParameter(40, schoolAddressNumber, ParameterSet.INPUT);
      parms.setIntegerParameter(41, schoolAddressNumberZALVETRO, ParameterSet.INPUT);
      parms.setStringParameter(42, schoolNumber, ParameterSet.INPUT);
      // The only boolean input of this procedure; all other flags are passed as integers or
      // strings.
      parms.setBooleanParameter(43, governmentInvoice, ParameterSet.INPUT);
      parms.setStringParameter(44, governmentReferenceNumber, ParameterSet.INPUT);
      parms.setIntegerParameter(45, PaymentMethod, ParameterSet.INPUT);
      parms.setDecimalParameter(46, DeliveryCosts, ParameterSet.INPUT);
      parms.setDecimalParameter(47, HeaderDiscountValue, ParameterSet.INPUT);
      parms.setDecimalParameter(48, ImportOrderValue, ParameterSet.INPUT);
      parms.setStringParameter(49, ImportTaxValues, ParameterSet.INPUT);
      parms.setDecimalParameter(50, ImportTaxTotal, ParameterSet.INPUT);
      parms.setDecimalParameter(51, ImportTotalSum, ParameterSet.INPUT);
      parms.setStringParameter(52, Contact, ParameterSet.INPUT);
      parms.setIntegerParameter(53, contactNumber, ParameterSet.INPUT);
      parms.setIntegerParameter(54, contactType, ParameterSet.INPUT);
      parms.setStringParameter(55, contactLastname, ParameterSet.INPUT);
      parms.setStringParameter(56, contactFirstname, ParameterSet.INPUT);
      parms.setStringParameter(57, contactSex, ParameterSet.INPUT);
      parms.setIntegerParameter(58, contactTitle1, ParameterSet.INPUT);
      parms.setIntegerParameter(59, contactTitle2, ParameterSet.INPUT);
      parms.setStringParameter(60, DeliveryComment, ParameterSet.INPUT);
      parms.setStringParameter(61, headerText01, ParameterSet.INPUT);
      parms.setStringParameter(62, headerText02, ParameterSet.INPUT);
      parms.setStringParameter(63, headerText03, ParameterSet.INPUT);
      parms.setStringParameter(64, headerText04, ParameterSet.INPUT);
      parms.setStringParameter(65, headerText05, ParameterSet.INPUT);
      parms.setStringParameter(66, headerText06, ParameterSet.INPUT);
      // The table is passed with its type name. Slot 67 must also be registered as INPUT in
      // outMeta, with the orderPosition descriptor, for the call to carry the table's schema.
      parms.setDataTableParameter(67, orderPosition, ParameterSet.INPUT, "StrongTypesNS.orderPositionDataTable");
      // Output slots are seeded with null. Only the type and the OUTPUT direction matter, because
      // their values are read back after the call.
      parms.setStringParameter(68, null, ParameterSet.OUTPUT);
      parms.setStringParameter(69, null, ParameterSet.OUTPUT);
      parms.setStringParameter(70, null, ParameterSet.OUTPUT);
      parms.setStringParameter(71, null, ParameterSet.OUTPUT);
      // Integer outputs are seeded with 0 and UnknownType.DBNull, while string outputs get only
      // null. The same pattern is used for every integer output in this class.
      parms.setIntegerParameter(72, 0, ParameterSet.OUTPUT, UnknownType.DBNull);
      parms.setStringParameter(73, null, ParameterSet.OUTPUT);
      parms.setStringParameter(74, null, ParameterSet.OUTPUT);
      // The output table slot starts empty. The type name given here must match the cast applied
      // when slot 75 is read back.
      parms.setDataTableParameter(75, null, ParameterSet.OUTPUT, "StrongTypesNS.outPositionDataTable");

      // The MetaSchema pairs each table slot with its descriptor and direction. The indexes and
      // directions here, 67 INPUT and 75 OUTPUT, must match the setDataTableParameter calls above.
      MetaSchema outMeta = new MetaSchema();
      outMeta.addDataTableSchema(SerNewOrdHdr_MetaData1, 67, ParameterSet.INPUT);
      outMeta.addDataTableSchema(SerNewOrdHdr_MetaData2, 75, ParameterSet.OUTPUT);

      // The out parameters are assigned only after this call returns. If it throws, the exception
      // leaves the method and no out value is set.
      rqCtx = runProcedure("SerNewOrdHdr.p", parms, outMeta);

      // Each output is read from the same slot it was declared in, and the cast must match the
      // setter's type: strings from 68–71, 73 and 74, an int from 72, the table from 75.
      outIdentificationNumber = (string)parms.getOutputParameter(68);
      outIdentificationType = (string)parms.getOutputParameter(69);
      outrefernceNumberHeader = (string)parms.getOutputParameter(70);
      outModeOfDispatch = (string)parms.getOutputParameter(71);
      outErrorNumber = (int)parms.getOutputParameter(72);
      outErrorMessage = (string)parms.getOutputParameter(73);
      outOrderNumber = (string)parms.getOutputParameter(74);
      outPosition = (StrongTypesNS.outPositionDataTable)parms.getOutputParameter(75);

      // Releases the request context only after every output has been copied out of parms.
      if (rqCtx != null) rqCtx.Release();
   }

   /// <summary>
   /// Descriptor for the customerType output table, with 2 fields. It passes 0 and null where the
   /// lineNumber-carrying tables pass 1 and an index string.
   /// </summary>
   private static DataTableMetaData SerGetIdentificationType_MetaData1 = new DataTableMetaData(0, "customerType", 2, false, 0, null, null, null, "StrongTypesNS.customerTypeDataTable");


   /// <summary>
   /// Runs "SerGetIdentificationType.p" with no inputs and returns one table, with the fields
   /// identificationType and Description, through its only out parameter.
   /// </summary>
   public void SerGetIdentificationType( out StrongTypesNS.customerTypeDataTable customerType )
   {
      RqContext rqCtx = null;
      if (!isSessionAvailable())
         throw new Open4GLException(NotAvailable, null);
      
      // One slot, holding just the output table.
      ParameterSet parms = new ParameterSet(1);
      
      parms.setDataTableParameter(1, null, ParameterSet.OUTPUT, "StrongTypesNS.customerTypeDataTable");

      MetaSchema outMeta = new MetaSchema();
      // Only the output slot needs a schema, since there is no input table.
      outMeta.addDataTableSchema(SerGetIdentificationType_MetaData1, 1, ParameterSet.OUTPUT);

      rqCtx = runProcedure("SerGetIdentificationType.p", parms, outMeta);

      // The cast type must match the type name given when slot 1 was declared.
      customerType = (StrongTypesNS.customerTypeDataTable)parms.getOutputParameter(1);

      if (rqCtx != null) rqCtx.Release();
   }

   /// <summary>
   /// Same shape as the customerType descriptor: two fields, no lineNumber string. Only the table
   /// name and type name differ.
   /// </summary>
   private static DataTableMetaData SerGetItemType_MetaData1 = new DataTableMetaData(0, "articleType", 2, false, 0, null, null, null, "StrongTypesNS.articleTypeDataTable");


   /// <summary>
   /// Runs "SerGetItemType.p" and returns the articleType table, with the fields itemType and
   /// Description. Apart from names, it mirrors SerGetIdentificationType step for step.
   /// </summary>
   public void SerGetItemType( out StrongTypesNS.articleTypeDataTable articleType )
   {
      RqContext rqCtx = null;
      if (!isSessionAvailable())
         throw new Open4GLException(NotAvailable, null);
      
      ParameterSet parms = new ParameterSet(1);
      
      // The output table slot starts as null and is filled by the call.
      parms.setDataTableParameter(1, null, ParameterSet.OUTPUT, "StrongTypesNS.articleTypeDataTable");

      MetaSchema outMeta = new MetaSchema();
      outMeta.addDataTableSchema(SerGetItemType_MetaData1, 1, ParameterSet.OUTPUT);

      // The schema registered for slot 1 tells the call how to build the returned table.
      rqCtx = runProcedure("SerGetItemType.p", parms, outMeta);

      // Read from the same slot 1 that was declared as OUTPUT.
      articleType = (StrongTypesNS.articleTypeDataTable)parms.getOutputParameter(1);

      if (rqCtx != null) rqCtx.Release();
   }

   /// <summary>
   /// Input table for SerGetTitAva: 6 fields, matching the six setFieldDesc calls for it in the
   /// static constructor.
   /// </summary>
   private static DataTableMetaData SerGetTitAva_MetaData1 = new DataTableMetaData(0, "inputTable", 6, false, 1, "0,lineNumber:inputTablePK", null, null, "StrongTypesNS.inputTableDataTable");
   /// <summary>
   /// Output table for SerGetTitAva: 9 fields, matching its nine setFieldDesc calls. Both tables
   /// start with an integer lineNumber field.
   /// </summary>
   private static DataTableMetaData SerGetTitAva_MetaData2 = new DataTableMetaData(0, "outputTable", 9, false, 1, "0,lineNumber:outputTablePK", null, null, "StrongTypesNS.outputTableDataTable");


   /// <summary>
   /// Sends inputTable to "SerGetTitAva.p" and returns outputTable. It is the only method here with
   /// a table in each direction and no scalar parameters.
   /// </summary>
   public void SerGetTitAva( StrongTypesNS.inputTableDataTable inputTable, out StrongTypesNS.outputTableDataTable outputTable )
   {
      RqContext rqCtx = null;
      if (!isSessionAvailable())
         throw new Open4GLException(NotAvailable, null);
      
      // Two slots: 1 for the input table and 2 for the output table.
      ParameterSet parms = new ParameterSet(2);
      
      // The input table's type name has to agree with the descriptor registered for slot 1 below.
      parms.setDataTableParameter(1, inputTable, ParameterSet.INPUT, "StrongTypesNS.inputTableDataTable");
      parms.setDataTableParameter(2, null, ParameterSet.OUTPUT, "StrongTypesNS.outputTableDataTable");

      MetaSchema outMeta = new MetaSchema();
      // Both tables need a schema entry, each under its own slot and direction.
      outMeta.addDataTableSchema(SerGetTitAva_MetaData1, 1, ParameterSet.INPUT);
      outMeta.addDataTableSchema(SerGetTitAva_MetaData2, 2, ParameterSet.OUTPUT);

      // The out parameter is set only after this call returns normally.
      rqCtx = runProcedure("SerGetTitAva.p", parms, outMeta);

      // Slot 2 holds the returned table, and the cast matches the type name set for it.
      outputTable = (StrongTypesNS.outputTableDataTable)parms.getOutputParameter(2);

      // Released after the result has been copied out.
      if (rqCtx != null) rqCtx.Release();
   }


   /// <summary>
   /// Sends seven scalar inputs to "CallSerNewStockEdi.p" (a name that differs from this method's)
   /// and returns four scalar results. There are no table parameters.
   /// </summary>
   public void SerNewStockEdi( string identificationNumber , string identificationType , int titleNumber , int editionNumber , int stock , int stockNumber , string otherData , out string outIdentificationNumber , out string outIdentificationType , out int outErrorNumber , out string outErrorMessage )
   {
      RqContext rqCtx = null;
      if (!isSessionAvailable())
         throw new Open4GLException(NotAvailable, null);
      
      // 7 input slots plus 4 output slots gives 11.
      ParameterSet parms = new ParameterSet(11);
      
      // Slots follow the argument order: 1–7 are inputs and 8–11 are outputs.
      parms.setStringParameter(1, identificationNumber, ParameterSet.INPUT);
      parms.setStringParameter(2, identificationType, ParameterSet.INPUT);
      parms.setIntegerParameter(3, titleNumber, ParameterSet.INPUT);
      parms.setIntegerParameter(4, editionNumber, ParameterSet.INPUT);
      parms.setIntegerParameter(5, stock, ParameterSet.INPUT);
      parms.setIntegerParameter(6, stockNumber, ParameterSet.INPUT);
      parms.setStringParameter(7, otherData, ParameterSet.INPUT);
      // Output placeholders; their seed values are not used by the method.
      parms.setStringParameter(8, null, ParameterSet.OUTPUT);
      parms.setStringParameter(9, null, ParameterSet.OUTPUT);
      // The integer output is seeded with 0 and UnknownType.DBNull, as in the other methods.
      parms.setIntegerParameter(10, 0, ParameterSet.OUTPUT, UnknownType.DBNull);
      parms.setStringParameter(11, null, ParameterSet.OUTPUT);

      // Without table parameters no MetaSchema is built, so the two-argument runProcedure overload
      // is used.
      rqCtx = runProcedure("CallSerNewStockEdi.p", parms);

      // Outputs are read from the slots they were declared in, 8 to 11.
      outIdentificationNumber = (string)parms.getOutputParameter(8);
      outIdentificationType = (string)parms.getOutputParameter(9);
      outErrorNumber = (int)parms.getOutputParameter(10);
      outErrorMessage = (string)parms.getOutputParameter(11);

      // Release happens after all four outputs have been copied.
      if (rqCtx != null) rqCtx.Release();
   }


   /// <summary>
   /// Sends 24 scalar inputs to "CallSerNewTitHdr.p" and returns five scalar results. Like
   /// SerNewStockEdi, it has no table parameters and calls a procedure whose name differs from the
   /// method's.
   /// </summary>
   public void SerNewTitHdr( string identificationNumber , string identificationType , int titleNumber , string isbNumber , int sbNumber , string mainTitle , string shortTitle , bool isPrintProduct , decimal price , decimal tax , DateTime validFrom , decimal priceSba , DateTime validFromSba , int editionNumber , int editionYear , decimal weight , int stock , bool isPurchaseable , string otherData , int registrationNumber , string additionalData01 , string additionalData02 , string additionalData03 , int discountCluster , out string outIdentificationNumber , out string outIdentificationType , out string outrefernceNumberHeader , out int outErrorNumber , out string outErrorMessage )
   {
      RqContext rqCtx = null;
      if (!isSessionAvailable())
         throw new Open4GLException(NotAvailable, null);
      
      // 24 input slots plus 5 output slots gives 29.
      ParameterSet parms = new ParameterSet(29);
      
      // Slot order follows the C# argument order, so a new argument shifts every later slot, the
      // ParameterSet size and the output indexes.
      parms.setStringParameter(1, identificationNumber, ParameterSet.INPUT);
      parms.setStringParameter(2, identificationType, ParameterSet.INPUT);
      parms.setIntegerParameter(3, titleNumber, ParameterSet.INPUT);
      parms.setStringParameter(4, isbNumber, ParameterSet.INPUT);
      parms.setIntegerParameter(5, sbNumber, ParameterSet.INPUT);
      parms.setStringParameter(6, mainTitle, ParameterSet.INPUT);
      parms.setStringParameter(7, shortTitle, ParameterSet.INPUT);
      parms.setBooleanParameter(8, isPrintProduct, ParameterSet.INPUT);
      parms.setDecimalParameter(9, price, ParameterSet.INPUT);
      parms.setDecimalParameter(10, tax, ParameterSet.INPUT);
      // Both dates, validFrom here and validFromSba in slot 13, go through setDateParameter.
      parms.setDateParameter(11, validFrom, ParameterSet.INPUT);
      parms.setDecimalParameter(12, priceSba, ParameterSet.INPUT);
      parms.setDateParameter(13, validFromSba, ParameterSet.INPUT);
      parms.setIntegerParameter(14, editionNumber, ParameterSet.INPUT);
      parms.setIntegerParameter(15, editionYear, ParameterSet.INPUT);
      parms.setDecimalParameter(16, weight, ParameterSet.INPUT);
      parms.setIntegerParameter(17, stock, ParameterSet.INPUT);
      parms.setBooleanParameter(18, isPurchaseable, ParameterSet.INPUT);
      parms.setStringParameter(19, otherData, ParameterSet.INPUT);
      parms.setIntegerParameter(20, registrationNumber, ParameterSet.INPUT);
      parms.setStringParameter(21, additionalData01, ParameterSet.INPUT);
      parms.setStringParameter(22, additionalData02, ParameterSet.INPUT);
      parms.setStringParameter(23, additionalData03, ParameterSet.INPUT);
      parms.setIntegerParameter(24, discountCluster, ParameterSet.INPUT);
      // Output slots 25–29 are seeded with null, or with 0 for the integer one, and filled by the
      // call.
      parms.setStringParameter(25, null, ParameterSet.OUTPUT);
      parms.setStringParameter(26, null, ParameterSet.OUTPUT);
      parms.setStringParameter(27, null, ParameterSet.OUTPUT);
      parms.setIntegerParameter(28, 0, ParameterSet.OUTPUT, UnknownType.DBNull);
      parms.setStringParameter(29, null, ParameterSet.OUTPUT);

      // No MetaSchema, because no slot holds a table.
      rqCtx = runProcedure("CallSerNewTitHdr.p", parms);

      // Each output is read from the slot it was declared in, with a cast matching that slot's
      // setter.
      outIdentificationNumber = (string)parms.getOutputParameter(25);
      outIdentificationType = (string)parms.getOutputParameter(26);
      outrefernceNumberHeader = (string)parms.getOutputParameter(27);
      outErrorNumber = (int)parms.getOutputParameter(28);
      outErrorMessage = (string)parms.getOutputParameter(29);

      // Release comes last, after every out parameter has a value.
      if (rqCtx != null) rqCtx.Release();
   }

	/// <summary>
	/// C# runs the static field initializers before this body, so all seven descriptors already
	/// exist when their fields are filled here. The static constructor runs once, before the first
	/// instance is created or any static member is used, so every proxy method sees complete
	/// descriptors.
	/// </summary>
	static JalneNo ()
	{

      // In each setFieldDesc call, the first argument is a 1-based field number and the sixth runs
      // alongside it from 0. For example, field 14, singlePrice, has 13 as its sixth argument.
      // Fields are listed in table order, so inserting one means renumbering both columns for
      // every later field.
      SerNewOrdHdr_MetaData1.setFieldDesc(1, "lineNumber", 0, ParameterSet.INTEGER, 0, 0, 0x0000, "", "", 0, null, "");
      SerNewOrdHdr_MetaData1.setFieldDesc(2, "itemNumber", 0, ParameterSet.CHARACTER, 0, 1, 0x0000, "", "", 0, null, "");
      SerNewOrdHdr_MetaData1.setFieldDesc(3, "itemType", 0, ParameterSet.CHARACTER, 0, 2, 0x0000, "", "", 0, null, "");
      SerNewOrdHdr_MetaData1.setFieldDesc(4, "requestedAmount", 0, ParameterSet.INTEGER, 0, 3, 0x0000, "", "", 0, null, "");
      SerNewOrdHdr_MetaData1.setFieldDesc(5, "refernceNumberPosition", 0, ParameterSet.CHARACTER, 0, 4, 0x0000, "", "", 0, null, "");
      SerNewOrdHdr_MetaData1.setFieldDesc(6, "identificationPlaceOfDelivery", 0, ParameterSet.CHARACTER, 0, 5, 0x0000, "", "", 0, null, "");
      SerNewOrdHdr_MetaData1.setFieldDesc(7, "orderType", 0, ParameterSet.CHARACTER, 0, 6, 0x0000, "", "", 0, null, "");
      SerNewOrdHdr_MetaData1.setFieldDesc(8, "partyAttribute", 0, ParameterSet.CHARACTER, 0, 7, 0x0000, "", "", 0, null, "");
      SerNewOrdHdr_MetaData1.setFieldDesc(9, "salesmanCode", 0, ParameterSet.CHARACTER, 0, 8, 0x0000, "", "", 0, null, "");
      SerNewOrdHdr_MetaData1.setFieldDesc(10, "cexNumber", 0, ParameterSet.INTEGER, 0, 9, 0x0000, "", "", 0, null, "");
      SerNewOrdHdr_MetaData1.setFieldDesc(11, "orderNumber", 0, ParameterSet.CHARACTER, 0, 10, 0x0000, "", "", 0, null, "");
      SerNewOrdHdr_MetaData1.setFieldDesc(12, "positionType", 0, ParameterSet.INTEGER, 0, 11, 0x0000, "", "", 0, null, "");
      SerNewOrdHdr_MetaData1.setFieldDesc(13, "titleDescription", 0, ParameterSet.CHARACTER, 0, 12, 0x0000, "", "", 0, null, "");
      SerNewOrdHdr_MetaData1.setFieldDesc(14, "singlePrice", 0, ParameterSet.DECIMAL, 0, 13, 0x0000, "", "", 0, null, "");
      SerNewOrdHdr_MetaData1.setFieldDesc(15, "discountPercent", 0, ParameterSet.DECIMAL, 0, 14, 0x0000, "", "", 0, null, "");
      SerNewOrdHdr_MetaData1.setFieldDesc(16, "sumPrice", 0, ParameterSet.DECIMAL, 0, 15, 0x0000, "", "", 0, null, "");
      SerNewOrdHdr_MetaData1.setFieldDesc(17, "DiscountValue", 0, ParameterSet.DECIMAL, 0, 16, 0x0000, "", "", 0, null, "");
      SerNewOrdHdr_MetaData1.setFieldDesc(18, "ImportTaxRate", 0, ParameterSet.DECIMAL, 0, 17, 0x0000, "", "", 0, null, "");
      SerNewOrdHdr_MetaData1.setFieldDesc(19, "ImportTaxVal", 0, ParameterSet.DECIMAL, 0, 18, 0x0000, "", "", 0, null, "");
      // ParPos through FTPCst, the thirteen fields from 20 to 32, pass 3 as the tenth argument
      // where all other fields pass 0. The same fields in outPosition, 26 to 38, do the same.
      SerNewOrdHdr_MetaData1.setFieldDesc(20, "ParPos", 0, ParameterSet.INTEGER, 0, 19, 0x0000, "", "", 3, null, "");
      SerNewOrdHdr_MetaData1.setFieldDesc(21, "DelDat", 0, ParameterSet.DATE, 0, 20, 0x0000, "", "", 3, null, "");
      SerNewOrdHdr_MetaData1.setFieldDesc(22, "FTPIbf", 0, ParameterSet.CHARACTER, 0, 21, 0x0000, "", "", 3, null, "");
      SerNewOrdHdr_MetaData1.setFieldDesc(23, "FTPIbi", 0, ParameterSet.CHARACTER, 0, 22, 0x0000, "", "", 3, null, "");
      SerNewOrdHdr_MetaData1.setFieldDesc(24, "FTPIbz", 0, ParameterSet.CHARACTER, 0, 23, 0x0000, "", "", 3, null, "");
      SerNewOrdHdr_MetaData1.setFieldDesc(25, "FTPIea", 0, ParameterSet.CHARACTER, 0, 24, 0x0000, "", "", 3, null, "");
      SerNewOrdHdr_MetaData1.setFieldDesc(26, "FTPIfn", 0, ParameterSet.CHARACTER, 0, 25, 0x0000, "", "", 3, null, "");
      SerNewOrdHdr_MetaData1.setFieldDesc(27, "FTPIHa", 0, ParameterSet.CHARACTER, 0, 26, 0x0000, "", "", 3, null, "");
      SerNewOrdHdr_MetaData1.setFieldDesc(28, "FTPIne", 0, ParameterSet.CHARACTER, 0, 27, 0x0000, "", "", 3, null, "");
      SerNewOrdHdr_MetaData1.setFieldDesc(29, "FTPMdu", 0, ParameterSet.CHARACTER, 0, 28, 0x0000, "", "", 3, null, "");
      SerNewOrdHdr_MetaData1.setFieldDesc(30, "FTPORe", 0, ParameterSet.CHARACTER, 0, 29, 0x0000, "", "", 3, null, "");
      SerNewOrdHdr_MetaData1.setFieldDesc(31, "FTPPRe", 0, ParameterSet.CHARACTER, 0, 30, 0x0000, "", "", 3, null, "");
      SerNewOrdHdr_MetaData1.setFieldDesc(32, "FTPCst", 0, ParameterSet.CHARACTER, 0, 31, 0x0000, "", "", 3, null, "");
      SerNewOrdHdr_MetaData1.setFieldDesc(33, "positionText01", 0, ParameterSet.CHARACTER, 0, 32, 0x0000, "", "", 0, null, "");
      SerNewOrdHdr_MetaData1.setFieldDesc(34, "positionText02", 0, ParameterSet.CHARACTER, 0, 33, 0x0000, "", "", 0, null, "");
      SerNewOrdHdr_MetaData1.setFieldDesc(35, "positionText03", 0, ParameterSet.CHARACTER, 0, 34, 0x0000, "", "", 0, null, "");
      SerNewOrdHdr_MetaData1.setFieldDesc(36, "licenseKeyList", 0, ParameterSet.CHARACTER, 0, 35, 0x0000, "", "", 0, null, "");
      SerNewOrdHdr_MetaData1.setFieldDesc(37, "subscriptionID", 0, ParameterSet.CHARACTER, 0, 36, 0x0000, "", "", 0, null, "");
      SerNewOrdHdr_MetaData1.setFieldDesc(38, "positionText04", 0, ParameterSet.CHARACTER, 0, 37, 0x0000, "", "", 0, null, "");
      SerNewOrdHdr_MetaData1.setFieldDesc(39, "positionText05", 0, ParameterSet.CHARACTER, 0, 38, 0x0000, "", "", 0, null, "");
      SerNewOrdHdr_MetaData1.setFieldDesc(40, "positionText06", 0, ParameterSet.CHARACTER, 0, 39, 0x0000, "", "", 0, null, "");

      // The first nine fields match orderPosition name for name and type for type. After them, the
      // two lists differ.
      SerNewOrdHdr_MetaData2.setFieldDesc(1, "lineNumber", 0, ParameterSet.INTEGER, 0, 0, 0x0000, "", "", 0, null, "");
      SerNewOrdHdr_MetaData2.setFieldDesc(2, "itemNumber", 0, ParameterSet.CHARACTER, 0, 1, 0x0000, "", "", 0, null, "");
      SerNewOrdHdr_MetaData2.setFieldDesc(3, "itemType", 0, ParameterSet.CHARACTER, 0, 2, 0x0000, "", "", 0, null, "");
      SerNewOrdHdr_MetaData2.setFieldDesc(4, "requestedAmount", 0, ParameterSet.INTEGER, 0, 3, 0x0000, "", "", 0, null, "");
      SerNewOrdHdr_MetaData2.setFieldDesc(5, "refernceNumberPosition", 0, ParameterSet.CHARACTER, 0, 4, 0x0000, "", "", 0, null, "");
      SerNewOrdHdr_MetaData2.setFieldDesc(6, "identificationPlaceOfDelivery", 0, ParameterSet.CHARACTER, 0, 5, 0x0000, "", "", 0, null, "");
      SerNewOrdHdr_MetaData2.setFieldDesc(7, "orderType", 0, ParameterSet.CHARACTER, 0, 6, 0x0000, "", "", 0, null, "");
      SerNewOrdHdr_MetaData2.setFieldDesc(8, "partyAttribute", 0, ParameterSet.CHARACTER, 0, 7, 0x0000, "", "", 0, null, "");
      SerNewOrdHdr_MetaData2.setFieldDesc(9, "salesmanCode", 0, ParameterSet.CHARACTER, 0, 8, 0x0000, "", "", 0, null, "");
      // position, subPosition, orderAmount and shortTitle come before cexNumber here, so fields
      // such as cexNumber and orderNumber sit at different numbers than in orderPosition.
      SerNewOrdHdr_MetaData2.setFieldDesc(10, "position", 0, ParameterSet.INTEGER, 0, 9, 0x0000, "", "", 0, null, "");
      SerNewOrdHdr_MetaData2.setFieldDesc(11, "subPosition", 0, ParameterSet.INTEGER, 0, 10, 0x0000, "", "", 0, null, "");
      SerNewOrdHdr_MetaData2.setFieldDesc(12, "orderAmount", 0, ParameterSet.INTEGER, 0, 11, 0x0000, "", "", 0, null, "");
      SerNewOrdHdr_MetaData2.setFieldDesc(13, "shortTitle", 0, ParameterSet.CHARACTER, 0, 12, 0x0000, "", "", 0, null, "");
      SerNewOrdHdr_MetaData2.setFieldDesc(14, "messageNumber", 0, ParameterSet.INTEGER, 0, 13, 0x0000, "", "", 0, null, "");
      SerNewOrdHdr_MetaData2.setFieldDesc(15, "messageNbrZALVETRO", 0, ParameterSet.INTEGER, 0, 14, 0x0000, "", "", 0, null, "");
      SerNewOrdHdr_MetaData2.setFieldDesc(16, "messageDscription", 0, ParameterSet.CHARACTER, 0, 15, 0x0000, "", "", 0, null, "");
      // errorNumber and errorMessage appear on each returned row as well as in the scalar outputs
      // of SerNewOrdHdr.
      SerNewOrdHdr_MetaData2.setFieldDesc(17, "errorNumber", 0, ParameterSet.INTEGER, 0, 16, 0x0000, "", "", 0, null, "");
      SerNewOrdHdr_MetaData2.setFieldDesc(18, "errorMessage", 0, ParameterSet.CHARACTER, 0, 17, 0x0000, "", "", 0, null, "");
      SerNewOrdHdr_MetaData2.setFieldDesc(19, "cexNumber", 0, ParameterSet.INTEGER, 0, 18, 0x0000, "", "", 0, null, "");
      SerNewOrdHdr_MetaData2.setFieldDesc(20, "orderNumber", 0, ParameterSet.CHARACTER, 0, 19, 0x0000, "", "", 0, null, "");
      SerNewOrdHdr_MetaData2.setFieldDesc(21, "positionType", 0, ParameterSet.INTEGER, 0, 20, 0x0000, "", "", 0, null, "");
      SerNewOrdHdr_MetaData2.setFieldDesc(22, "titleDescription", 0, ParameterSet.CHARACTER, 0, 21, 0x0000, "", "", 0, null, "");
      SerNewOrdHdr_MetaData2.setFieldDesc(23, "singlePrice", 0, ParameterSet.DECIMAL, 0, 22, 0x0000, "", "", 0, null, "");
      SerNewOrdHdr_MetaData2.setFieldDesc(24, "discountPercent", 0, ParameterSet.DECIMAL, 0, 23, 0x0000, "", "", 0, null, "");
      SerNewOrdHdr_MetaData2.setFieldDesc(25, "sumPrice", 0, ParameterSet.DECIMAL, 0, 24, 0x0000, "", "", 0, null, "");
      // From here to the end, the fields match orderPosition's tail, offset by six: ParPos is
      // field 20 there and 26 here.
      SerNewOrdHdr_MetaData2.setFieldDesc(26, "ParPos", 0, ParameterSet.INTEGER, 0, 25, 0x0000, "", "", 3, null, "");
      SerNewOrdHdr_MetaData2.setFieldDesc(27, "DelDat", 0, ParameterSet.DATE, 0, 26, 0x0000, "", "", 3, null, "");
      SerNewOrdHdr_MetaData2.setFieldDesc(28, "FTPIbf", 0, ParameterSet.CHARACTER, 0, 27, 0x0000, "", "", 3, null, "");
      SerNewOrdHdr_MetaData2.setFieldDesc(29, "FTPIbi", 0, ParameterSet.CHARACTER, 0, 28, 0x0000, "", "", 3, null, "");
      SerNewOrdHdr_MetaData2.setFieldDesc(30, "FTPIbz", 0, ParameterSet.CHARACTER, 0, 29, 0x0000, "", "", 3, null, "");
      SerNewOrdHdr_MetaData2.setFieldDesc(31, "FTPIea", 0, ParameterSet.CHARACTER, 0, 30, 0x0000, "", "", 3, null, "");
      SerNewOrdHdr_MetaData2.setFieldDesc(32, "FTPIfn", 0, ParameterSet.CHARACTER, 0, 31, 0x0000, "", "", 3, null, "");
      SerNewOrdHdr_MetaData2.setFieldDesc(33, "FTPIHa", 0, ParameterSet.CHARACTER, 0, 32, 0x0000, "", "", 3, null, "");
      SerNewOrdHdr_MetaData2.setFieldDesc(34, "FTPIne", 0, ParameterSet.CHARACTER, 0, 33, 0x0000, "", "", 3, null, "");
      SerNewOrdHdr_MetaData2.setFieldDesc(35, "FTPMdu", 0, ParameterSet.CHARACTER, 0, 34, 0x0000, "", "", 3, null, "");
      SerNewOrdHdr_MetaData2.setFieldDesc(36, "FTPORe", 0, ParameterSet.CHARACTER, 0, 35, 0x0000, "", "", 3, null, "");
      SerNewOrdHdr_MetaData2.setFieldDesc(37, "FTPPRe", 0, ParameterSet.CHARACTER, 0, 36, 0x0000, "", "", 3, null, "");
      SerNewOrdHdr_MetaData2.setFieldDesc(38, "FTPCst", 0, ParameterSet.CHARACTER, 0, 37, 0x0000, "", "", 3, null, "");
      SerNewOrdHdr_MetaData2.setFieldDesc(39, "positionText01", 0, ParameterSet.CHARACTER, 0, 38, 0x0000, "", "", 0, null, "");
      SerNewOrdHdr_MetaData2.setFieldDesc(40, "positionText02", 0, ParameterSet.CHARACTER, 0, 39, 0x0000, "", "", 0, null, "");
      SerNewOrdHdr_MetaData2.setFieldDesc(41, "positionText03", 0, ParameterSet.CHARACTER, 0, 40, 0x0000, "", "", 0, null, "");
      SerNewOrdHdr_MetaData2.setFieldDesc(42, "licenseKeyList", 0, ParameterSet.CHARACTER, 0, 41, 0x0000, "", "", 0, null, "");
      SerNewOrdHdr_MetaData2.setFieldDesc(43, "subscriptionID", 0, ParameterSet.CHARACTER, 0, 42, 0x0000, "", "", 0, null, "");
      SerNewOrdHdr_MetaData2.setFieldDesc(44, "positionText04", 0, ParameterSet.CHARACTER, 0, 43, 0x0000, "", "", 0, null, "");
      SerNewOrdHdr_MetaData2.setFieldDesc(45, "positionText05", 0, ParameterSet.CHARACTER, 0, 44, 0x0000, "", "", 0, null, "");
      SerNewOrdHdr_MetaData2.setFieldDesc(46, "positionText06", 0, ParameterSet.CHARACTER, 0, 45, 0x0000, "", "", 0, null, "");

      // Two fields, matching the count of 2 given to this descriptor's constructor.
      SerGetIdentificationType_MetaData1.setFieldDesc(1, "identificationType", 0, ParameterSet.CHARACTER, 0, 0, 0x0000, "", "", 0, null, "");
      SerGetIdentificationType_MetaData1.setFieldDesc(2, "Description", 0, ParameterSet.CHARACTER, 0, 1, 0x0000, "", "", 0, null, "");

      // Same two-field layout as customerType, but with itemType as the first field.
      SerGetItemType_MetaData1.setFieldDesc(1, "itemType", 0, ParameterSet.CHARACTER, 0, 0, 0x0000, "", "", 0, null, "");
      SerGetItemType_MetaData1.setFieldDesc(2, "Description", 0, ParameterSet.CHARACTER, 0, 1, 0x0000, "", "", 0, null, "");

      // The six input fields: lineNumber, then the identification and item values and
      // requestedAmount.
      SerGetTitAva_MetaData1.setFieldDesc(1, "lineNumber", 0, ParameterSet.INTEGER, 0, 0, 0x0000, "", "", 0, null, "");
      SerGetTitAva_MetaData1.setFieldDesc(2, "identificationType", 0, ParameterSet.CHARACTER, 0, 1, 0x0000, "", "", 0, null, "");
      SerGetTitAva_MetaData1.setFieldDesc(3, "identificationNumber", 0, ParameterSet.CHARACTER, 0, 2, 0x0000, "", "", 0, null, "");
      SerGetTitAva_MetaData1.setFieldDesc(4, "itemNumber", 0, ParameterSet.CHARACTER, 0, 3, 0x0000, "", "", 0, null, "");
      SerGetTitAva_MetaData1.setFieldDesc(5, "itemType", 0, ParameterSet.CHARACTER, 0, 4, 0x0000, "", "", 0, null, "");
      SerGetTitAva_MetaData1.setFieldDesc(6, "requestedAmount", 0, ParameterSet.INTEGER, 0, 5, 0x0000, "", "", 0, null, "");

      // The nine output fields begin with the same integer lineNumber as the input table. They
      // then carry resultAmount, message and error fields, and availabilityMessage.
      SerGetTitAva_MetaData2.setFieldDesc(1, "lineNumber", 0, ParameterSet.INTEGER, 0, 0, 0x0000, "", "", 0, null, "");
      SerGetTitAva_MetaData2.setFieldDesc(2, "resultAmount", 0, ParameterSet.INTEGER, 0, 1, 0x0000, "", "", 0, null, "");
      SerGetTitAva_MetaData2.setFieldDesc(3, "shortTitle", 0, ParameterSet.CHARACTER, 0, 2, 0x0000, "", "", 0, null, "");
      SerGetTitAva_MetaData2.setFieldDesc(4, "messageNumber", 0, ParameterSet.INTEGER, 0, 3, 0x0000, "", "", 0, null, "");
      SerGetTitAva_MetaData2.setFieldDesc(5, "messageNbrZALVETRO", 0, ParameterSet.INTEGER, 0, 4, 0x0000, "", "", 0, null, "");
      SerGetTitAva_MetaData2.setFieldDesc(6, "messageDscription", 0, ParameterSet.CHARACTER, 0, 5, 0x0000, "", "", 0, null, "");
      SerGetTitAva_MetaData2.setFieldDesc(7, "errorNumber", 0, ParameterSet.INTEGER, 0, 6, 0x0000, "", "", 0, null, "");
      SerGetTitAva_MetaData2.setFieldDesc(8, "errorMessage", 0, ParameterSet.CHARACTER, 0, 7, 0x0000, "", "", 0, null, "");
      SerGetTitAva_MetaData2.setFieldDesc(9, "availabilityMessage", 0, ParameterSet.CHARACTER, 0, 8, 0x0000, "", "", 0, null, "");
	}
}
