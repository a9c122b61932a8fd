/*
 * Receives an Addresses message, maps it through the Address transform into a second Addresses
 * message, and sends that message out. Before sending, it sets the FILE.ReceivedFileName context
 * property to "VIS_HA" + Filename.GetFileName("Address") + ".xml". The work is split into two
 * resumable segments. segment0 builds the ports, the activation subscription and the body context,
 * then starts segment1 and blocks. segment1 receives, constructs, sends and commits, then calls
 * PredecessorDone so segment0 can finish. Both segments share _segments and _stateMgrs (slot 0 is
 * the root context, slot 1 the body context holding the messages and filename), and they fire
 * tracking events through __eventLocations and __eventData.
 */
namespace BizTalk.CustomOutputFile.Name
{
    /// <summary>
    /// These attributes declare the activating subscription on CustomOutputFile_Receive_Port and
    /// list the two ports. The type array and the name array must stay aligned by index with
    /// _portInfo and with the port indexes used in segment0: the implemented receive port is 0 and
    /// the used send port is 1.
    /// </summary>
    [Microsoft.XLANGs.BaseTypes.BPELExportableAttribute(false)]
    [Microsoft.XLANGs.BaseTypes.StaticSubscriptionAttribute(0, "CustomOutputFile_Receive_Port", "CustomOutputFile_Receive_Operation", -1, -1, true)]
    [Microsoft.XLANGs.BaseTypes.ServiceAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, Microsoft.XLANGs.BaseTypes.EXLangSServiceInfo.eNone)]
    [Microsoft.XLANGs.BaseTypes.ServicePortsAttribute(new Microsoft.XLANGs.BaseTypes.EXLangSParameter[] {
        Microsoft.XLANGs.BaseTypes.EXLangSParameter.ePort | Microsoft.XLANGs.BaseTypes.EXLangSParameter.eImplements,
        Microsoft.XLANGs.BaseTypes.EXLangSParameter.ePort | Microsoft.XLANGs.BaseTypes.EXLangSParameter.eUses}, new System.Type[] {
        typeof(CustomOutputFile_Receive_PortType),
        typeof(AddressSend_PortType)}, new string[] {
        "CustomOutputFile_Receive_Port",
        "AddressSend_Port"}, new System.Type[] {
        null,
        null})]
    [System.SerializableAttribute()]
    internal sealed class Orchestration_1 : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService {
        
        // XML shape tree and tracking metadata for the Receive, Construct (with its Transform and
        // MessageAssignment children) and Send steps. It uses the same shape ID strings that
        // appear in __eventLocations, so a shape ID changed in one place should be changed in the
        // other. No method shown here reads this constant.
        private const string _symInfo = "\n" +
"<XsymFile>\n" +
"<ProcessFlow xmlns:om=\'http://schemas.microsoft.com/BizTalk/2003/DesignerD" +
"ata\'>      <shapeType>RootShape</shapeType>      <ShapeID>d9a817e9-39f7-4" +
"bb8-a36b-e9492ebafc2b</ShapeID>      " +
"\n" +
"<children>                          " +
"\n" +
"<ShapeInfo>      <shapeType>ReceiveShape</shapeType>      <ShapeID>883e719" +
"d-1037-4b3f-bc7b-198f3ed21f9c</ShapeID>      <ParentLink>ServiceBody_State" +
"ment</ParentLink>                <shapeText>Rsv_Message</shapeText>       " +
"           " +
"\n" +
"<children>                </children>\n" +
"  </ShapeInfo>\n" +
"                            " +
"\n" +
"<ShapeInfo>      <shapeType>ConstructShape</shapeType>      <ShapeID>22146" +
"07f-1dad-48ad-b1aa-387e8c2a6959</ShapeID>      <ParentLink>ServiceBody_Sta" +
"tement</ParentLink>                <shapeText>Xform_CreateAddress</shapeT" +
"ext>                  " +
"\n" +
"<children>                          " +
"\n" +
"<ShapeInfo>      <shapeType>TransformShape</shapeType>      <ShapeID>5a6eac" +
"14-ccc4-4017-add1-c0a88b199a93</ShapeID>      <ParentLink>ComplexStatement" +
"_Statement</ParentLink>                <shapeText>Xform_Address</shapeText>" +
"                  " +
"\n" +
"<children>                          " +
"\n" +
"<ShapeInfo>      <shapeType>MessagePartRefShape</shapeType>      <ShapeID>60" +
"c97f90-f1e2-4f36-8999-3c76f1a0aa62</ShapeID>      <ParentLink>Transform_In" +
"putMessagePartRef</ParentLink>                <shapeText>MessagePartReferenc" +
"e_1</shapeText>                  " +
"\n" +
"<children>                </children>\n" +
"  </ShapeInfo>\n" +
"                            " +
"\n" +
"<ShapeInfo>      <shapeType>MessagePartRefShape</shapeType>      <ShapeID>21" +
"610af0-aa23-483a-acbc-dc10b6e6df47</ShapeID>      <ParentLink>Transform_Ou" +
"tputMessagePartRef</ParentLink>                <shapeText>MessagePartRefere" +
"nce_2</shapeText>                  " +
"\n" +
"<children>                </children>\n" +
"  </ShapeInfo>\n" +
"                  </children>\n" +
"  </ShapeInfo>\n" +
"                            " +
"\n" +
"<ShapeInfo>      <shapeType>MessageAssignmentShape</shapeType>      <ShapeI" +
"D>17defe56-46fd-49ff-9f53-6f99ad45b40c</ShapeID>      <ParentLink>Complex" +
"Statement_Statement</ParentLink>                <shapeText>MessageAssignmen" +
"t_1</shapeText>                  " +
"\n" +
"<children>                </children>\n" +
"  </ShapeInfo>\n" +
"                            " +
"\n" +
"<ShapeInfo>      <shapeType>MessageRefShape</shapeType>      <ShapeID>ab209" +
"5fe-5beb-4d26-ac65-e207272a62c7</ShapeID>      <ParentLink>Construct_Messag" +
"eRef</ParentLink>                  " +
"\n" +
"<children>                </children>\n" +
"  </ShapeInfo>\n" +
"                  </children>\n" +
"  </ShapeInfo>\n" +
"                            " +
"\n" +
"<ShapeInfo>      <shapeType>SendShape</shapeType>      <ShapeID>fecedb8f-cd3" +
"8-4c1c-8179-734327d4be36</ShapeID>      <ParentLink>ServiceBody_Statement<" +
"/ParentLink>                <shapeText>Snd_AddressOutput</shapeText>       " +
"           " +
"\n" +
"<children>                </children>\n" +
"  </ShapeInfo>\n" +
"                  </children>\n" +
"  </ProcessFlow>\n" +
"<Metadata>\n" +
"\n" +
"<TrkMetadata>\n" +
"<ActionName>\'Orchestration_1\'</ActionName><IsAtomic>0</IsAtomic><Line>186</Line" +
"><Position>14</Position><ShapeID>\'e211a116-cb8b-44e7-a052-0de295aa0001\'</Shap" +
"eID>\n" +
"</TrkMetadata>\n" +
"\n" +
"<TrkMetadata>\n" +
"<Line>198</Line><Position>22</Position><ShapeID>\'883e719d-1037-4b3f-bc7b-198f3e" +
"d21f9c\'</ShapeID>\n" +
"<Messages>\n" +
"\t<MsgInfo><name>Address_Message</name><part>part</part><schema>BizTalk.CustomOutp" +
"utFile.Name.Addresses</schema><direction>Out</direction></MsgInfo>\n" +
"</Messages>\n" +
"</TrkMetadata>\n" +
"\n" +
"<TrkMetadata>\n" +
"<Line>201</Line><Position>13</Position><ShapeID>\'2214607f-1dad-48ad-b1aa-387e8c2a" +
"6959\'</ShapeID>\n" +
"<Messages>\n" +
"\t<MsgInfo><name>Address_Output</name><part>part</part><schema>BizTalk.CustomOutpu" +
"tFile.Name.Addresses</schema><direction>Out</direction></MsgInfo>\n" +
"\t<MsgInfo><name>Address_Message</name><part>part</part><schema>BizTalk.CustomOutp" +
"utFile.Name.Addresses</schema><direction>In</direction></MsgInfo>\n" +
"</Messages>\n" +
"</TrkMetadata>\n" +
"\n" +
"<TrkMetadata>\n" +
"<Line>212</Line><Position>13</Position><ShapeID>\'fecedb8f-cd38-4c1c-8179-734327d" +
"4be36\'</ShapeID>\n" +
"<Messages>\n" +
"\t<MsgInfo><name>Address_Output</name><part>part</part><schema>BizTalk.CustomOutpu" +
"tFile.Name.Addresses</schema><direction>Out</direction></MsgInfo>\n" +
"</Messages>\n" +
"</TrkMetadata>\n" +
"</Metadata>\n" +
"</XsymFile>";
        // Designer model of the module. It holds two one-way port types, each carrying an
        // Addresses message named Request. It also holds the service with a string variable
        // filename, two Addresses messages, and a body of Receive, Construct and Send. Its
        // MessageAssignment expression matches what segment1 case 7 does when it sets the file
        // name property. No method shown here reads this constant.
        private const string _symODXML = "\n" +
"<?xml version=\'1.0\' encoding=\'utf-8\' standalone=\'yes\'?>\n" +
"<om:MetaModel MajorVersion=\'1\' MinorVersion=\'3\' Core=\'2b131234-7959-458d-834" +
"f-2dc0769ce683\' ScheduleModel=\'66366196-361d-448d-976f-cab5e87496d2\' xmlns:o" +
"m=\'http://schemas.microsoft.com/BizTalk/2003/DesignerData\'>\n" +
"    <om:Element Type=\'Module\' OID=\'0451315b-73fe-4ab9-90c9-b6bad8c68f70\' LowerB" +
"ound=\'1.1\' HigherBound=\'49.1\'>\n" +
"        <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
"        <om:Property Name=\'Name\' Value=\'BizTalk.CustomOutputFile.Name\' />\n" +
"        <om:Property Name=\'Signal\' Value=\'False\' />\n" +
"        <om:Element Type=\'PortType\' OID=\'a7fff02a-adb9-4f65-87eb-5ccc83e6d83d\' Par" +
"entLink=\'Module_PortType\' LowerBound=\'4.1\' HigherBound=\'11.1\'>\n" +
"            <om:Property Name=\'Synchronous\' Value=\'False\' />\n" +
"            <om:Property Name=\'TypeModifier\' Value=\'Internal\' />\n" +
"            <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
"            <om:Property Name=\'Name\' Value=\'CustomOutputFile_Receive_PortType\' />" +
"\n" +
"            <om:Property Name=\'Signal\' Value=\'False\' />\n" +
"            <om:Element Type=\'OperationDeclaration\' OID=\'779cd704-6ea5-4b9b-bf55-" +
"5e0b7ce3460d\' ParentLink=\'PortType_OperationDeclaration\' LowerBound=\'6.1\' Hig" +
"herBound=\'10.1\'>\n" +
"                <om:Property Name=\'OperationType\' Value=\'OneWay\' />\n" +
"                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
"                <om:Property Name=\'Name\' Value=\'CustomOutputFile_Receive_Operat" +
"ion\' />\n" +
"                <om:Property Name=\'Signal\' Value=\'True\' />\n" +
"                <om:Element Type=\'MessageRef\' OID=\'f61de931-6193-4b1f-8054-3c7d7" +
"9a66e14\' ParentLink=\'OperationDeclaration_RequestMessageRef\' LowerBound=\'8.1" +
"3\' HigherBound=\'8.22\'>\n" +
"                    <om:Property Name=\'Ref\' Value=\'BizTalk.CustomOutputFile.Nam" +
"e.Addresses\' />\n" +
"                    <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
"                    <om:Property Name=\'Name\' Value=\'Request\' />\n" +
"                    <om:Property Name=\'Signal\' Value=\'True\' />\n" +
"                </om:Element>\n" +
"            </om:Element>\n" +
"        </om:Element>\n" +
"        <om:Element Type=\'PortType\' OID=\'d8d2f2ca-2d80-4ccd-958d-1f431e3a4baf\' Par" +
"entLink=\'Module_PortType\' LowerBound=\'11.1\' HigherBound=\'18.1\'>\n" +
"            <om:Property Name=\'Synchronous\' Value=\'False\' />\n" +
"            <om:Property Name=\'TypeModifier\' Value=\'Internal\' />\n" +
"            <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
"            <om:Property Name=\'Name\' Value=\'AddressSend_PortType\' />\n" +
"            <om:Property Name=\'Signal\' Value=\'False\' />\n" +
"            <om:Element Type=\'OperationDeclaration\' OID=\'72d7acdb-a524-4628-a1" +
"c3-e3f8e1b255ed\' ParentLink=\'PortType_OperationDeclaration\' LowerBound=\'13.1\'" +
" HigherBound=\'17.1\'>\n" +
"                <om:Property Name=\'OperationType\' Value=\'OneWay\' />\n" +
"                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
"                <om:Property Name=\'Name\' Value=\'AddressSend_op\' />\n" +
"                <om:Property Name=\'Signal\' Value=\'True\' />\n" +
"                <om:Element Type=\'MessageRef\' OID=\'af435cfb-bb0d-41e9-9fff-7874f" +
"ecb8e94\' ParentLink=\'OperationDeclaration_RequestMessageRef\' LowerBound=\'15.1" +
"3\' HigherBound=\'15.22\'>\n" +
"                    <om:Property Name=\'Ref\' Value=\'BizTalk.CustomOutputFile.Nam" +
"e.Addresses\' />\n" +
"                    <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
"                    <om:Property Name=\'Name\' Value=\'Request\' />\n" +
"                    <om:Property Name=\'Signal\' Value=\'True\' />\n" +
"                </om:Element>\n" +
"            </om:Element>\n" +
"        </om:Element>\n" +
"        <om:Element Type=\'ServiceDeclaration\' OID=\'5fb6b4f5-2366-4986-bac0-a6f06" +
"8a55233\' ParentLink=\'Module_ServiceDeclaration\' LowerBound=\'18.1\' HigherBound" +
"=\'48.1\'>\n" +
"            <om:Property Name=\'InitializedTransactionType\' Value=\'False\' />\n" +
"            <om:Property Name=\'IsInvokable\' Value=\'False\' />\n" +
"            <om:Property Name=\'TypeModifier\' Value=\'Internal\' />\n" +
"            <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
"            <om:Property Name=\'Name\' Value=\'Orchestration_1\' />\n" +
"            <om:Property Name=\'Signal\' Value=\'True\' />\n" +
"            <om:Element Type=\'VariableDeclaration\' OID=\'3b5c6d8b-c7bc-4c47-b6ae-3" +
"0222830966a\' ParentLink=\'ServiceDeclaration_VariableDeclaration\' LowerBound=\'" +
"27.1\' HigherBound=\'28.1\'>\n" +
"                <om:Property Name=\'UseDefaultConstructor\' Value=\'False\' />\n" +
"                <om:Property Name=\'Type\' Value=\'System.String\' />\n" +
"                <om:Property Name=\'ParamDirection\' Value=\'In\' />\n" +
"                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
"                <om:Property Name=\'Name\' Value=\'filename\' />\n" +
"                <om:Property Name=\'Signal\' Value=\'True\' />\n" +
"            </om:Element>\n" +
"            <om:Element Type=\'MessageDeclaration\' OID=\'59deeb6a-c2a0-4539-a52e-3" +
"161c8e3127f\' ParentLink=\'ServiceDeclaration_MessageDeclaration\' LowerBound=" +
"\'25.1\' HigherBound=\'26.1\'>\n" +
"                <om:Property Name=\'Type\' Value=\'BizTalk.CustomOutputFile.Name.Add" +
"resses\' />\n" +
"                <om:Property Name=\'ParamDirection\' Value=\'In\' />\n" +
"                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
"                <om:Property Name=\'Name\' Value=\'Address_Message\' />\n" +
"                <om:Property Name=\'Signal\' Value=\'True\' />\n" +
"            </om:Element>\n" +
"            <om:Element Type=\'MessageDeclaration\' OID=\'462c92c6-58e4-4cbb-9214-0" +
"ed82f34cb8c\' ParentLink=\'ServiceDeclaration_MessageDeclaration\' LowerBound=" +
"\'26.1\' HigherBound=\'27.1\'>\n" +
"                <om:Property Name=\'Type\' Value=\'BizTalk.CustomOutputFile.Name.Add" +
"resses\' />\n" +
"                <om:Property Name=\'ParamDirection\' Value=\'In\' />\n" +
"                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
"                <om:Property Name=\'Name\' Value=\'Address_Output\' />\n" +
"                <om:Property Name=\'Signal\' Value=\'True\' />\n" +
"            </om:Element>\n" +
"            <om:Element Type=\'ServiceBody\' OID=\'d9a817e9-39f7-4bb8-a36b-e9492ebaf" +
"c2b\' ParentLink=\'ServiceDeclaration_ServiceBody\'>\n" +
"                <om:Property Name=\'Signal\' Value=\'False\' />\n" +
"                <om:Element Type=\'Receive\' OID=\'883e719d-1037-4b3f-bc7b-198f3ed21" +
"f9c\' ParentLink=\'ServiceBody_Statement\' LowerBound=\'30.1\' HigherBound=\'33.1\'" +
">\n" +
"                    <om:Property Name=\'Activate\' Value=\'True\' />\n" +
"                    <om:Property Name=\'PortName\' Value=\'CustomOutputFile_Receive" +
"_Port\' />\n" +
"                    <om:Property Name=\'MessageName\' Value=\'Address_Message\' />\n" +
"                    <om:Property Name=\'OperationName\' Value=\'CustomOutputFile_R" +
"eceive_Operation\' />\n" +
"                    <om:Property Name=\'OperationMessageName\' Value=\'Request\' />\n" +
"                    <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
"                    <om:Property Name=\'Name\' Value=\'Rsv_Message\' />\n" +
"                    <om:Property Name=\'Signal\' Value=\'True\' />\n" +
"                </om:Element>\n" +
"                <om:Element Type=\'Construct\' OID=\'2214607f-1dad-48ad-b1aa-387e8c2" +
"a6959\' ParentLink=\'ServiceBody_Statement\' LowerBound=\'33.1\' HigherBound=\'44.1" +
"\'>\n" +
"                    <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
"                    <om:Property Name=\'Name\' Value=\'Xform_CreateAddress\' />\n" +
"                    <om:Property Name=\'Signal\' Value=\'True\' />\n" +
"                    <om:Element Type=\'Transform\' OID=\'5a6eac14-ccc4-4017-add1-c0a8" +
"8b199a93\' ParentLink=\'ComplexStatement_Statement\' LowerBound=\'36.1\' HigherBound" +
"=\'38.1\'>\n" +
"                        <om:Property Name=\'ClassName\' Value=\'BizTalk.CustomOutpu" +
"tFile.Name.Address\' />\n" +
"                        <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
"                        <om:Property Name=\'Name\' Value=\'Xform_Address\' />\n" +
"                        <om:Property Name=\'Signal\' Value=\'True\' />\n" +
"                        <om:Element Type=\'MessagePartRef\' OID=\'60c97f90-f1e2-4f36-" +
"8999-3c76f1a0aa62\' ParentLink=\'Transform_InputMessagePartRef\' LowerBound=\'37.85" +
"\' HigherBound=\'37.100\'>\n" +
"                            <om:Property Name=\'MessageRef\' Value=\'Address_Messag" +
"e\' />\n" +
"                            <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
"                            <om:Property Name=\'Name\' Value=\'MessagePartReference_" +
"1\' />\n" +
"                            <om:Property Name=\'Signal\' Value=\'False\' />\n" +
"                        </om:Element>\n" +
"                        <om:Element Type=\'MessagePartRef\' OID=\'21610af0-aa23-483" +
"a-acbc-dc10b6e6df47\' ParentLink=\'Transform_OutputMessagePartRef\' LowerBound=\'37." +
"28\' HigherBound=\'37.42\'>\n" +
"                            <om:Property Name=\'MessageRef\' Value=\'Address_Output" +
"\' />\n" +
"                            <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
"                            <om:Property Name=\'Name\' Value=\'MessagePartReference_" +
"2\' />\n" +
"                            <om:Property Name=\'Signal\' Value=\'False\' />\n" +
"                        </om:Element>\n" +
"                    </om:Element>\n" +
"                    <om:Element Type=\'MessageAssignment\' OID=\'17defe56-46fd-49ff-" +
"9f53-6f99ad45b40c\' ParentLink=\'ComplexStatement_Statement\' LowerBound=\'38.1\' H" +
"igherBound=\'43.1\'>\n" +
"                        <om:Property Name=\'Expression\' Value=\'//get file name&#" +
"xD;&#xA;filename = BizTalk.CustomOutputFile.CSharp.Filename.GetFileName(&quot;A" +
"ddress&quot;);&#xD;&#xA;//sets the received file name to the what is specifed" +
" below&#xD;&#xA;Address_Output(FILE.ReceivedFileName) = &quot;VIS_HA&quot; + fil" +
"ename + &quot;.xml&quot;;\' />\n" +
"                        <om:Property Name=\'ReportToAnalyst\' Value=\'False\' />\n" +
"                        <om:Property Name=\'Name\' Value=\'MessageAssignment_1\' />\n" +
"                        <om:Property Name=\'Signal\' Value=\'True\' />\n" +
"                    </om:Element>\n" +
"                    <om:Element Type=\'MessageRef\' OID=\'ab2095fe-5beb-4d26-ac65-e" +
"207272a62c7\' ParentLink=\'Construct_MessageRef\' LowerBound=\'34.23\' HigherBound=" +
"\'34.37\'>\n" +
"                        <om:Property Name=\'Ref\' Value=\'Address_Output\' />\n" +
"                        <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
"                        <om:Property Name=\'Signal\' Value=\'False\' />\n" +
"                    </om:Element>\n" +
"                </om:Element>\n" +
"                <om:Element Type=\'Send\' OID=\'fecedb8f-cd38-4c1c-8179-734327d4be3" +
"6\' ParentLink=\'ServiceBody_Statement\' LowerBound=\'44.1\' HigherBound=\'46.1\'>\n" +
"                    <om:Property Name=\'PortName\' Value=\'AddressSend_Port\' />\n" +
"                    <om:Property Name=\'MessageName\' Value=\'Address_Output\' />\n" +
"                    <om:Property Name=\'OperationName\' Value=\'AddressSend_op\' />\n" +
"                    <om:Property Name=\'OperationMessageName\' Value=\'Request\' />\n" +
"                    <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
"                    <om:Property Name=\'Name\' Value=\'Snd_AddressOutput\' />\n" +
"                    <om:Property Name=\'Signal\' Value=\'True\' />\n" +
"                </om:Element>\n" +
"            </om:Element>\n" +
"            <om:Element Type=\'PortDeclaration\' OID=\'172bbe00-e7af-4d94-9d86-03a" +
"8069d3ea0\' ParentLink=\'ServiceDeclaration_PortDeclaration\' LowerBound=\'21.1\'" +
" HigherBound=\'23.1\'>\n" +
"                <om:Property Name=\'PortModifier\' Value=\'Implements\' />\n" +
"                <om:Property Name=\'Orientation\' Value=\'Left\' />\n" +
"                <om:Property Name=\'PortIndex\' Value=\'-1\' />\n" +
"                <om:Property Name=\'IsWebPort\' Value=\'False\' />\n" +
"                <om:Property Name=\'OrderedDelivery\' Value=\'False\' />\n" +
"                <om:Property Name=\'DeliveryNotification\' Value=\'None\' />\n" +
"                <om:Property Name=\'Type\' Value=\'BizTalk.CustomOutputFile.Name.Cu" +
"stomOutputFile_Receive_PortType\' />\n" +
"                <om:Property Name=\'ParamDirection\' Value=\'In\' />\n" +
"                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
"                <om:Property Name=\'Name\' Value=\'CustomOutputFile_Receive_Port\' " +
"/>\n" +
"                <om:Property Name=\'Signal\' Value=\'False\' />\n" +
"                <om:Element Type=\'LogicalBindingAttribute\' OID=\'bcb73710-530e-47" +
"4c-b7ce-e675850f8636\' ParentLink=\'PortDeclaration_CLRAttribute\' LowerBound=\'21" +
".1\' HigherBound=\'22.1\'>\n" +
"                    <om:Property Name=\'Signal\' Value=\'False\' />\n" +
"                </om:Element>\n" +
"            </om:Element>\n" +
"            <om:Element Type=\'PortDeclaration\' OID=\'e812fda1-9365-496b-aea2-fbf9" +
"6824307a\' ParentLink=\'ServiceDeclaration_PortDeclaration\' LowerBound=\'23.1\' " +
"HigherBound=\'25.1\'>\n" +
"                <om:Property Name=\'PortModifier\' Value=\'Uses\' />\n" +
"                <om:Property Name=\'Orientation\' Value=\'Right\' />\n" +
"                <om:Property Name=\'PortIndex\' Value=\'-1\' />\n" +
"                <om:Property Name=\'IsWebPort\' Value=\'False\' />\n" +
"                <om:Property Name=\'OrderedDelivery\' Value=\'False\' />\n" +
"                <om:Property Name=\'DeliveryNotification\' Value=\'None\' />\n" +
"                <om:Property Name=\'Type\' Value=\'BizTalk.CustomOutputFile.Name.A" +
"ddressSend_PortType\' />\n" +
"                <om:Property Name=\'ParamDirection\' Value=\'In\' />\n" +
"                <om:Property Name=\'ReportToAnalyst\' Value=\'True\' />\n" +
"                <om:Property Name=\'Name\' Value=\'AddressSend_Port\' />\n" +
"                <om:Property Name=\'Signal\' Value=\'False\' />\n" +
"                <om:Element Type=\'LogicalBindingAttribute\' OID=\'3eeb3c14-dfad-42" +
"11-974c-a096a448fc4d\' ParentLink=\'PortDeclaration_CLRAttribute\' LowerBound=\'23" +
".1\' HigherBound=\'24.1\'>\n" +
"                    <om:Property Name=\'Signal\' Value=\'False\' />\n" +
"                </om:Element>\n" +
"            </om:Element>\n" +
"        </om:Element>\n" +
"    </om:Element>\n" +
"</om:MetaModel>\n" +
"";
        // Matches the eInternal access given in the class-level ServiceAttribute.
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal;
        public static readonly bool __execable = false;
        
        // Derived by hashing this type. UUID and ServiceId both return it, and the static
        // constructor passes it to CacheStaticState, so every instance of the type shares one
        // service id.
        [System.NonSerialized()]
        private static System.Guid _serviceId = Microsoft.XLANGs.Core.HashHelper.HashServiceType(typeof(Orchestration_1));
        
        // Backing store for ActivationSubGuids. segment0 case 0 reads element 0 to build the
        // activation subscription wrapper, so the array must hold at least one GUID, set through
        // the property setter, before that case runs.
        [System.NonSerialized()]
        private static System.Guid[] _activationSubIds;
        
        // Null because no correlation types are declared. CorrelationTypes returns this value
        // unchanged.
        private static Microsoft.XLANGs.Core.CorrelationType[] _correlationTypes = null;
        
        // Backing store for ConvoySetGuids. StaticConvoySetInformation returns null, so no convoy
        // is declared statically.
        [System.NonSerialized()]
        private static System.Guid[] _convoySetIds;

        // Receive side. segment0 case 0 creates it with port index 0. segment1 case 3 closes it
        // and sets it to null right after the one activating message is taken. _portInfo finds
        // this field through reflection by the literal name "CustomOutputFile_Receive_Port", so
        // renaming the field also requires changing that string.
        [Microsoft.XLANGs.BaseTypes.LogicalBindingAttribute()]
        [Microsoft.XLANGs.BaseTypes.PortAttribute(Microsoft.XLANGs.BaseTypes.EXLangSParameter.eImplements)]
        [Microsoft.XLANGs.Core.UserVariableAttribute("CustomOutputFile_Receive_Port")]
        internal CustomOutputFile_Receive_PortType CustomOutputFile_Receive_Port;
        
        // Send side. segment0 case 0 creates it with port index 1. segment1 case 11 closes it and
        // sets it to null after the single send. Like the receive port, _portInfo reaches it by
        // its literal field name.
        [Microsoft.XLANGs.Core.UserVariableAttribute("AddressSend_Port")]
        [Microsoft.XLANGs.BaseTypes.PortAttribute(Microsoft.XLANGs.BaseTypes.EXLangSParameter.eUses)]
        [Microsoft.XLANGs.BaseTypes.LogicalBindingAttribute()]
        internal AddressSend_PortType AddressSend_Port;

        // Port descriptors in index order 0 then 1, matching the port attribute arrays and the
        // indexes passed to the port constructors in segment0. GetField with NonPublic | Instance
        // finds these fields because internal members count as non-public to reflection. If a
        // field name and its string drift apart, GetField returns null for that port. The Polarity
        // values mirror the eImplements and eUses attributes on the fields.
        public static Microsoft.XLANGs.Core.PortInfo[] _portInfo = new Microsoft.XLANGs.Core.PortInfo[] {
                new Microsoft.XLANGs.Core.PortInfo(new Microsoft.XLANGs.Core.OperationInfo[] { CustomOutputFile_Receive_PortType.CustomOutputFile_Receive_Operation }, typeof(Orchestration_1).GetField("CustomOutputFile_Receive_Port", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), Microsoft.XLANGs.BaseTypes.Polarity.implements, false, Microsoft.XLANGs.Core.HashHelper.HashPort(typeof(Orchestration_1), "CustomOutputFile_Receive_Port"), null),
                new Microsoft.XLANGs.Core.PortInfo(new Microsoft.XLANGs.Core.OperationInfo[] { AddressSend_PortType.AddressSend_op }, typeof(Orchestration_1).GetField("AddressSend_Port", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), Microsoft.XLANGs.BaseTypes.Polarity.uses, false, Microsoft.XLANGs.Core.HashHelper.HashPort(typeof(Orchestration_1), "AddressSend_Port"), null)};
        
        // Tracking locations, where each entry's first argument equals its array index. The bool
        // is true on the entries segment1 pairs with Start events and false on those it pairs with
        // End events. For example, entry 6 goes with Start|Send in case 9 and entry 7 goes with
        // End|Send in case 12. Entries 1 and 2 belong to the Receive shape and entries 4 and 5 to
        // the Construct shape.
        public static Microsoft.XLANGs.RuntimeTypes.Location[] __eventLocations = new Microsoft.XLANGs.RuntimeTypes.Location[] {
                new Microsoft.XLANGs.RuntimeTypes.Location(0, "00000000-0000-0000-0000-000000000000", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(1, "883e719d-1037-4b3f-bc7b-198f3ed21f9c", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(2, "883e719d-1037-4b3f-bc7b-198f3ed21f9c", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(3, "00000000-0000-0000-0000-000000000000", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(4, "2214607f-1dad-48ad-b1aa-387e8c2a6959", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(5, "2214607f-1dad-48ad-b1aa-387e8c2a6959", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(6, "fecedb8f-cd38-4c1c-8179-734327d4be36", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(7, "fecedb8f-cd38-4c1c-8179-734327d4be36", 1, false)};
        
        // Reusable start and end descriptors: 0 is body start, 1 is receive start, 2 is construct
        // start, 3 is send start, and 4 is body end. The receive, construct and send end events
        // are built fresh inside segment1 instead, because they carry the message list and, for
        // ports, the port name of that instance.
        public static Microsoft.XLANGs.RuntimeTypes.EventData[] __eventData = new Microsoft.XLANGs.RuntimeTypes.EventData[] {
                new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.Start | Microsoft.XLANGs.RuntimeTypes.Operation.Body),
                new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.Start | Microsoft.XLANGs.RuntimeTypes.Operation.Receive),
                new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.Start | Microsoft.XLANGs.RuntimeTypes.Operation.Construct),
                new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.Start | Microsoft.XLANGs.RuntimeTypes.Operation.Send),
                new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Body)};
        
        // One entry per segment0 Progress value from 0 to 4. Each value is an index into
        // __eventLocations: Progress 0 to 2 give location 0 and Progress 3 to 4 give location 3.
        public static int[] __progressLocation0 = new int[] {
                0,
                0,
                0,
                3,
                3};
        
        // One entry per segment1 Progress value from 0 to 16, matching its 17 switch cases. Each
        // value is the __eventLocations index that the case with that Progress fires. For example,
        // index 2 holds 1 and case 2 fires location 1; index 9 holds 6 and case 9 fires location
        // 6; index 13 holds 3 and case 13 fires location 3. Adding or removing a case means
        // changing this array too.
        public static int[] __progressLocation1 = new int[] {
                0,
                0,
                1,
                1,
                2,
                2,
                4,
                4,
                5,
                6,
                6,
                6,
                7,
                3,
                3,
                3,
                3};
        
        // Outer index is the segment index, so entry 0 describes segment0 and entry 1 describes
        // segment1.
        public static int[][] __progressLocations = new int[][] {
                __progressLocation0,
                __progressLocation1};
        
        internal bool IsExeced = false;
        
        // Empty body. Its attribute declares no compensation calls and empty scope lists.
        [Microsoft.XLANGs.BaseTypes.CallCompensationAttribute(Microsoft.XLANGs.BaseTypes.EXLangSCallCompensationInfo.eNone, new string[] { }, new string[] { })]
        public static void __bodyProxy() {
        }
        
        // Static form of the service id, reading the hashed _serviceId.
        public static System.Guid UUID {
            get {
                return _serviceId;
            }
        }
        
        // Instance form of the id, delegating to UUID so both report the same GUID.
        public override System.Guid ServiceId {
            get {
                return UUID;
            }
        }
        
        // Reads and writes the static array, so a value set through any instance is seen by all
        // instances of this type.
        protected override System.Guid[] ActivationSubGuids {
            get {
                return _activationSubIds;
            }
            set {
                _activationSubIds = value;
            }
        }
        
        // Returns true because the first receive activates the instance; the designer model marks
        // that Receive with Activate True.
        protected override bool HasActivation {
            get {
                return true;
            }
        }

        // Static field initializers run before this body, so _serviceId has already been hashed
        // when it is passed to CacheStaticState.
        static Orchestration_1() {
            Microsoft.BizTalk.XLANGs.BTXEngine.BTXService.CacheStaticState(_serviceId);
        }
        
        // Root scope with Index 0. Its initial and final segment are both segment 0, and it holds
        // the activation subscription wrapper that segment1 reads when receiving.
        [System.Serializable()]
        public class __Orchestration_1_root_0 : Microsoft.XLANGs.Core.ServiceContext {
            
            /// <summary>
            /// Set in segment0 case 0 from ActivationSubGuids[0] and the receive port. segment1
            /// case 3 calls getSubscription on it, so segment0 must pass case 0 first.
            /// </summary>
            internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper0;
            
            public __Orchestration_1_root_0(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, "Orchestration_1") {
            }
            
            /// <summary>
            /// Matches this context's slot 0 in _stateMgrs and its segment 0.
            /// </summary>
            public override int Index {
                get {
                    return 0;
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment InitialSegment {
                get {
                    return _service._segments[0];
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment FinalSegment {
                get {
                    return _service._segments[0];
                }
            }
            
            /// <summary>
            /// Returns -1, meaning no compensation segment is assigned to this scope.
            /// </summary>
            public override int CompensationSegment {
                get {
                    return -1;
                }
            }
            
            /// <summary>
            /// Calls Finally on the context and returns false.
            /// </summary>
            public override bool OnError() {
                Finally();
                return false;
            }
        }
        
        // Body scope with Index 1. It holds both Addresses messages and the filename string.
        // segment0 case 1 creates it, and segment1 works on it from start to commit.
        [System.Serializable()]
        public class __Orchestration_1_1 : Microsoft.XLANGs.Core.ExceptionHandlingContext {
            
            /// <summary>
            /// Holds the received message from segment1 case 3 until the construct end event in
            /// case 8, where it is unreferenced and cleared.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute("Address_Message")]
            public __messagetype_BizTalk_CustomOutputFile_Name_Addresses __Address_Message;
            
            /// <summary>
            /// Holds the constructed outgoing message from the end of case 7 until after the send
            /// end event in case 12, where it is unreferenced and cleared.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute("Address_Output")]
            public __messagetype_BizTalk_CustomOutputFile_Name_Addresses __Address_Output;
            
            /// <summary>
            /// Set to null in the prologue and filled inside case 7 from GetFileName. It is set
            /// back to null as soon as the file name property is written, so it holds no value
            /// across a persistence point after construction.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute("filename")]
            internal string __filename;
            
            public __Orchestration_1_1(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, "Orchestration_1") {
            }
            
            /// <summary>
            /// Matches slot 1 in _stateMgrs and segment 1.
            /// </summary>
            public override int Index {
                get {
                    return 1;
                }
            }
            
            /// <summary>
            /// Returns true; the value is reported to the runtime for this body scope.
            /// </summary>
            public override bool CombineParentCommit {
                get {
                    return true;
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment InitialSegment {
                get {
                    return _service._segments[1];
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment FinalSegment {
                get {
                    return _service._segments[1];
                }
            }
            
            /// <summary>
            /// Returns -1, so no compensation segment is registered for the body scope either.
            /// </summary>
            public override int CompensationSegment {
                get {
                    return -1;
                }
            }
            
            /// <summary>
            /// Same handling as the root scope: calls Finally and returns false.
            /// </summary>
            public override bool OnError() {
                Finally();
                return false;
            }
        }
        // Shared setup used by both constructors. Segment i runs method segmenti and pairs with
        // the context whose Index is i. _stateMgrs gets two slots, but only slot 0 is filled here.
        // Slot 1 stays null until segment0 case 1 creates the body context, so segment1 must not
        // run before then.
        private void ConstructorHelper() {
            // Order matters: _segments[0] is the root segment and _segments[1] the body segment,
            // and both contexts and segment0 refer to them by these indexes.
            this._segments = new Microsoft.XLANGs.Core.Segment[] {
                    new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment0), 0, 0, 0),
                    new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment1), 1, 1, 1)};
            this._Locks = 0;
            this._rootContext = new __Orchestration_1_root_0(this);
            this._stateMgrs = new Microsoft.XLANGs.Core.IStateManager[2];
            this._stateMgrs[0] = this._rootContext;
            // Runs after segments, root context and state-manager slots exist, so the base class
            // sees a complete layout.
            this.FinalConstruct();
        }
        
        // Used when the instance is created from a session with a tracker. It shares all layout
        // setup with the other constructor through ConstructorHelper.
        public Orchestration_1(System.Guid instanceId, Microsoft.BizTalk.XLANGs.BTXEngine.BTXSession session, Microsoft.BizTalk.XLANGs.BTXEngine.BTXEvents tracker) : 
                base(instanceId, session, "Orchestration_1", tracker) {
            this.ConstructorHelper();
        }
        
        // Used when the instance is created under a parent service with a call index. Layout setup
        // is the same as the session constructor.
        public Orchestration_1(int callIndex, System.Guid instanceId, Microsoft.BizTalk.XLANGs.BTXEngine.BTXService parent) : 
                base(callIndex, instanceId, parent, "Orchestration_1") {
            this.ConstructorHelper();
        }
        
        public override Microsoft.XLANGs.Core.CorrelationType[] CorrelationTypes {
            get {
                return _correlationTypes;
            }
        }
        
        public override System.Guid[] ConvoySetGuids {
            get {
                return _convoySetIds;
            }
            set {
                _convoySetIds = value;
            }
        }
        
        // Null, so no convoy set is described statically.
        public static object[] StaticConvoySetInformation {
            get {
                return null;
            }
        }
        
        public override Microsoft.XLANGs.Core.PortInfo[] PortInformation {
            get {
                return _portInfo;
            }
        }
        
        // Builds a new Hashtable on every read, keyed by each PortInfo's Name. If two ports had
        // the same name, the second assignment would overwrite the first.
        public static System.Collections.Hashtable PortsInformation {
            get {
                System.Collections.Hashtable t = new System.Collections.Hashtable();
                t[_portInfo[0].Name] = _portInfo[0];
                t[_portInfo[1].Name] = _portInfo[1];
                return t;
            }
        }
        
        // Returns an empty array, so no invoked services are declared. The next two properties
        // return empty arrays for called and executed services in the same way.
        public static System.Type[] InvokedServicesTypes {
            get {
                return new System.Type[0];
            }
        }
        
        public static System.Type[] CalledServicesTypes {
            get {
                return new System.Type[0];
            }
        }
        
        public static System.Type[] ExecedServicesTypes {
            get {
                return new System.Type[0];
            }
        }
        
        // One static subscription entry. It pairs _portInfo[0] with the values 0, null, -1 and
        // true, which mirror the arguments of the class-level StaticSubscriptionAttribute.
        public static object[] StaticSubscriptionsInformation {
            get {
                return new object[] {
                        new object[] {
                                _portInfo[0],
                                0,
                                null,
                                -1,
                                true}};
            }
        }
        
        // Exposes the shared location table; segment1 fires its events by index into this array.
        public override Microsoft.XLANGs.RuntimeTypes.Location[] EventLocations {
            get {
                return __eventLocations;
            }
        }
        
        // Lets the runtime map a segment's Progress to a location, using the tables built above.
        public override int[][] ProgressLocations {
            get {
                return __progressLocations;
            }
        }
        
        // Root segment, resumable by Progress. Case 0 builds the ports and the activation
        // subscription. Case 1 creates the body context in slot 1. Case 2 starts segment1 and
        // returns Blocked. The runtime re-enters at case 3 once segment1 calls PredecessorDone.
        // Cases 3 and 4 then clean up, run Finally on the body context, mark the service done and
        // commit the root scope.
        public Microsoft.XLANGs.Core.StopConditions segment0(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Segment __seg = this._segments[0];
            // __ctx and __rootContext are the same slot 0 object, seen as the base Context and as
            // the concrete root type.
            Microsoft.XLANGs.Core.Context __ctx = ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[0]));
            __Orchestration_1_root_0 __rootContext = ((__Orchestration_1_root_0)(this._stateMgrs[0]));
            // Null on the first entry because slot 1 is filled only in case 1. On re-entry at case
            // 3 or 4 it is read again from _stateMgrs[1], so case 4's Finally call reaches the
            // body context created earlier.
            __Orchestration_1_1 __ctx_1 = ((__Orchestration_1_1)(this._stateMgrs[1]));
            switch (__seg.Progress) {
                case 0:
                    // Port indexes 0 and 1 here must match the order of _portInfo and the port
                    // attribute arrays.
                    this.CustomOutputFile_Receive_Port = new CustomOutputFile_Receive_PortType(0, this);
                    this.AddressSend_Port = new AddressSend_PortType(1, this);
                    __ctx.PrologueCompleted = true;
                    // Reads ActivationSubGuids[0]; segment1 case 3 later reads the subscription
                    // from this wrapper.
                    __rootContext.__subWrapper0 = new Microsoft.XLANGs.Core.SubscriptionWrapper(this.ActivationSubGuids[0], this.CustomOutputFile_Receive_Port, this);
                    // Each PostProgressInc records the next step after the current one has done
                    // its work. When it returns false the segment returns Paused, and the next run
                    // resumes at that recorded case instead of repeating finished steps.
                    if (!(this.PostProgressInc(__seg, __ctx, 1))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Lets a caller stop right after setup when it asked for Initialized. Progress
                    // is already 1, so the next run continues in case 1.
                    if ((stopOn & Microsoft.XLANGs.Core.StopConditions.Initialized) != 0) {
                        return Microsoft.XLANGs.Core.StopConditions.Initialized;
                    }
                    goto case 1;
                case 1:
                    __ctx_1 = new __Orchestration_1_1(this);
                    this._stateMgrs[1] = __ctx_1;
                    // Records Progress 2 only after the body context is stored in slot 1, so a
                    // resumed run never starts segment1 without it.
                    if (!(this.PostProgressInc(__seg, __ctx, 2))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 2;
                case 2:
                    // Starts the body scope, whose initial segment is segment1, and then returns
                    // Blocked. segment0 does no more work until segment1 reports back.
                    __rootContext.StartContext(__seg, __ctx_1);
                    if (!(this.PostProgressInc(__seg, __ctx, 3))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 3:
                    // Returns Blocked again while cleanup of the root scope cannot yet proceed.
                    // Progress stays 3, so the next run retries this same check.
                    if (!(__rootContext.CleanupAndPrepareToCommit(__seg))) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!(this.PostProgressInc(__seg, __ctx, 4))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 4;
                case 4:
                    // Releases the body context before the service is reported done and the root
                    // scope commits.
                    __ctx_1.Finally();
                    ServiceDone(__seg, __ctx);
                    __rootContext.OnCommit();
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        
        // Body segment, resumable by Progress from 0 to 16. It receives the activating message,
        // constructs the outgoing message with the transform and the file name property, sends it,
        // then commits and signals segment0. PreProgressInc is called before a tracking or send
        // step and PostProgressInc after a step's work. Either way, a Paused, Blocked or
        // InBreakpoint return resumes at the next unfinished case. For example, case 1 records 2,
        // fires the body start event and may return InBreakpoint; the next run enters case 2.
        public Microsoft.XLANGs.Core.StopConditions segment1(Microsoft.XLANGs.Core.StopConditions stopOn) {
            Microsoft.XLANGs.Core.Envelope envelope = null;
            Microsoft.XLANGs.Core.Segment __seg = this._segments[1];
            // __ctx and __ctx_1 are both slot 1, the body context, seen as the base type and the
            // concrete type.
            Microsoft.XLANGs.Core.Context __ctx = ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[1]));
            __Orchestration_1_root_0 __rootContext = ((__Orchestration_1_root_0)(this._stateMgrs[0]));
            __Orchestration_1_1 __ctx_1 = ((__Orchestration_1_1)(this._stateMgrs[1]));
            switch (__seg.Progress) {
                case 0:
                    __ctx_1.__filename = null;
                    __ctx.PrologueCompleted = true;
                    if (!(this.PostProgressInc(__seg, __ctx, 1))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 1;
                case 1:
                    // Progress becomes 2 before the body start event fires, so a breakpoint stop
                    // here does not fire the event twice on resume.
                    if (!(this.PreProgressInc(__seg, __ctx, 2))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[0], __eventData[0], this._stateMgrs[1].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 2;
                case 2:
                    if (!(this.PreProgressInc(__seg, __ctx, 3))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    this.Tracker.FireEvent(__eventLocations[1], __eventData[1], this._stateMgrs[1].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 3;
                case 3:
                    // Returns Blocked with Progress still 3 until a message matching the
                    // activation subscription is available. The envelope is filled only when the
                    // call succeeds.
                    if (!(this.CustomOutputFile_Receive_Port.GetMessageId(__rootContext.__subWrapper0.getSubscription(this), __seg, __ctx_1, out envelope))) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    // Drops any reference already held in the field before a new message object
                    // replaces it.
                    if (null != __ctx_1.__Address_Message) {
                        __ctx_1.UnrefMessage(__ctx_1.__Address_Message);
                    }
                    // The message is referenced before ReceiveMessage fills it from the envelope
                    // using operation index 0.
                    __ctx_1.__Address_Message = new __messagetype_BizTalk_CustomOutputFile_Name_Addresses("Address_Message", __ctx_1);
                    __ctx_1.RefMessage(__ctx_1.__Address_Message);
                    this.CustomOutputFile_Receive_Port.ReceiveMessage(0, envelope, __ctx_1.__Address_Message, null, __ctx, __seg);
                    // The receive port serves only this one activating message, so it is closed
                    // and set to null straight after. The null check keeps a later pass from
                    // closing it twice.
                    if (null != this.CustomOutputFile_Receive_Port) {
                        this.CustomOutputFile_Receive_Port.Close(__ctx_1, __seg);
                        this.CustomOutputFile_Receive_Port = null;
                    }
                    if (!(this.PostProgressInc(__seg, __ctx, 4))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 4;
                case 4:
                    if (!(this.PreProgressInc(__seg, __ctx, 5))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Built per instance so the end event carries the received message and the
                    // receive port's name.
                    Microsoft.XLANGs.RuntimeTypes.EventData __eventDataInstance_4 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Receive);
                    __eventDataInstance_4.Messages.Add(__ctx_1.__Address_Message);
                    __eventDataInstance_4.PortName = "CustomOutputFile_Receive_Port";
                    this.Tracker.FireEvent(__eventLocations[2], __eventDataInstance_4, this._stateMgrs[1].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 5;
                case 5:
                    __ctx_1.__filename = "";
                    if (!(this.PostProgressInc(__seg, __ctx, 6))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 6;
                case 6:
                    if (!(this.PreProgressInc(__seg, __ctx, 7))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Construct start uses location 4 with the shared construct-start descriptor
                    // at index 2.
                    this.Tracker.FireEvent(__eventLocations[4], __eventData[2], this._stateMgrs[1].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 7;
                case 7:
                    // The new message stays in a local until construction finishes, so
                    // __Address_Output is assigned only after the transform and property have been
                    // set.
                    __messagetype_BizTalk_CustomOutputFile_Name_Addresses __xlangConstr_45 = new __messagetype_BizTalk_CustomOutputFile_Name_Addresses("Address_Output", __ctx_1);
                    // Runs the Address map with the received message's part as input and the new
                    // message's part as output.
                    this.ApplyTransform(typeof(Address), new object[] {
                                __xlangConstr_45.part}, new object[] {
                                __ctx_1.__Address_Message.part});
                    // The file name property is "VIS_HA", then this value, then ".xml". For
                    // example, a return of "123" gives "VIS_HA123.xml". A null return is treated
                    // as an empty string by C# concatenation, giving "VIS_HA.xml".
                    __ctx_1.__filename = BizTalk.CustomOutputFile.CSharp.Filename.GetFileName("Address");
                    __xlangConstr_45.SetPropertyValue(typeof(FILE.ReceivedFileName), ("VIS_HA" 
                                        + (__ctx_1.__filename + ".xml")));
                    if (null != __ctx_1) {
                        __ctx_1.__filename = null;
                    }
                    // Same swap pattern as the receive: unreference the old value, store the new
                    // message, reference it, then signal construction complete.
                    if (null != __ctx_1.__Address_Output) {
                        __ctx_1.UnrefMessage(__ctx_1.__Address_Output);
                    }
                    __ctx_1.__Address_Output = __xlangConstr_45;
                    __ctx_1.RefMessage(__ctx_1.__Address_Output);
                    __ctx_1.__Address_Output.ConstructionCompleteEvent();
                    if (!(this.PostProgressInc(__seg, __ctx, 8))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 8;
                case 8:
                    if (!(this.PreProgressInc(__seg, __ctx, 9))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Construct end reports both the new and the source message. After that,
                    // nothing reads Address_Message again, so it is unreferenced and cleared.
                    Microsoft.XLANGs.RuntimeTypes.EventData __eventDataInstance_5 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    __eventDataInstance_5.Messages.Add(__ctx_1.__Address_Output);
                    __eventDataInstance_5.Messages.Add(__ctx_1.__Address_Message);
                    this.Tracker.FireEvent(__eventLocations[5], __eventDataInstance_5, this._stateMgrs[1].TrackDataStream);
                    if ((null != __ctx_1) 
                                && (null != __ctx_1.__Address_Message)) {
                        __ctx_1.UnrefMessage(__ctx_1.__Address_Message);
                        __ctx_1.__Address_Message = null;
                    }
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 9;
                case 9:
                    if (!(this.PreProgressInc(__seg, __ctx, 10))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Send start uses location 6 with the shared send-start descriptor at index 3.
                    this.Tracker.FireEvent(__eventLocations[6], __eventData[3], this._stateMgrs[1].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 10;
                case 10:
                    // Returns Blocked with Progress still 10 until the body scope can move to
                    // pending commit, which happens before the message is sent.
                    if (!(__ctx_1.PrepareToPendingCommit(__seg))) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!(this.PostProgressInc(__seg, __ctx, 11))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 11;
                case 11:
                    // Progress becomes 12 before the send. A stop right after the send therefore
                    // resumes at case 12 and does not send the message again.
                    if (!(this.PreProgressInc(__seg, __ctx, 12))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Sends Address_Output on operation index 0 of the send port with
                    // NextActivityPersists. The port is then closed and set to null because this
                    // is its only send.
                    this.AddressSend_Port.SendMessage(0, __ctx_1.__Address_Output, null, null, __ctx_1, __seg, Microsoft.XLANGs.Core.ActivityFlags.NextActivityPersists);
                    if (null != this.AddressSend_Port) {
                        this.AddressSend_Port.Close(__ctx_1, __seg);
                        this.AddressSend_Port = null;
                    }
                    // When the caller asked to stop on outgoing requests, the segment returns
                    // here; Progress is already 12.
                    if ((stopOn & Microsoft.XLANGs.Core.StopConditions.OutgoingRqst) != 0) {
                        return Microsoft.XLANGs.Core.StopConditions.OutgoingRqst;
                    }
                    goto case 12;
                case 12:
                    if (!(this.PreProgressInc(__seg, __ctx, 13))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Send end reports the sent message and port name. Address_Output is then
                    // unreferenced and cleared because no later step uses it.
                    Microsoft.XLANGs.RuntimeTypes.EventData __eventDataInstance_7 = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Send);
                    __eventDataInstance_7.Messages.Add(__ctx_1.__Address_Output);
                    __eventDataInstance_7.PortName = "AddressSend_Port";
                    this.Tracker.FireEvent(__eventLocations[7], __eventDataInstance_7, this._stateMgrs[1].TrackDataStream);
                    if ((null != __ctx_1) 
                                && (null != __ctx_1.__Address_Output)) {
                        __ctx_1.UnrefMessage(__ctx_1.__Address_Output);
                        __ctx_1.__Address_Output = null;
                    }
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 13;
                case 13:
                    if (!(this.PreProgressInc(__seg, __ctx, 14))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Body end uses location 3 with the shared descriptor at index 4.
                    this.Tracker.FireEvent(__eventLocations[3], __eventData[4], this._stateMgrs[1].TrackDataStream);
                    if (this.IsDebugged) {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 14;
                case 14:
                    // Returns Blocked with Progress still 14 until body cleanup can proceed.
                    if (!(__ctx_1.CleanupAndPrepareToCommit(__seg))) {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if (!(this.PostProgressInc(__seg, __ctx, 15))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 15;
                case 15:
                    if (!(this.PreProgressInc(__seg, __ctx, 16))) {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Progress is set to 16 first, so a resumed run skips this commit and goes
                    // straight to case 16.
                    __ctx_1.OnCommit();
                    goto case 16;
                case 16:
                    // Marks segment1 finished and tells segment0, which is blocked at Progress 3,
                    // that it may continue to cleanup and commit.
                    __seg.SegmentDone();
                    this._segments[0].PredecessorDone(this);
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
    }
}
