using Gizmox.WebGUI.Forms;
using Gizmox.WebGUI.Common;
using System;
using System.Data;
using System.DirectoryServices;
using System.Security.Principal;
using System.Xml;
using System.Xml.Serialization;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using Microsoft.Exchange.WebServices.Data;
using System.Net.Mail;

namespace Windowsapplication3 {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DataSet1")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class DataSet1 : DataSet {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ADO1Row : System.Data.DataRow {
            
            private ADO1DataTable tableADO1;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ADO1Row(DataRowBuilder rb) : 
                    base(rb) {
                this.tableADO1 = ((ADO1DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string distinguishedName {
                get {
                    try {
                        return ((string)(this[this.tableADO1.distinguishedNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte distinguishedName in Tabelle ADO1 ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableADO1.distinguishedNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string displayName {
                get {
                    try {
                        return ((string)(this[this.tableADO1.displayNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte displayName in Tabelle ADO1 ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableADO1.displayNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string givenName {
                get {
                    try {
                        return ((string)(this[this.tableADO1.givenNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte givenName in Tabelle ADO1 ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableADO1.givenNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string surName {
                get {
                    try {
                        return ((string)(this[this.tableADO1.surNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte surName in Tabelle ADO1 ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableADO1.surNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string company {
                get {
                    try {
                        return ((string)(this[this.tableADO1.companyColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte company in Tabelle ADO1 ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableADO1.companyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string mailnickname {
                get {
                    try {
                        return ((string)(this[this.tableADO1.mailnicknameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte mailnickname in Tabelle ADO1 ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableADO1.mailnicknameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string streetAddress {
                get {
                    try {
                        return ((string)(this[this.tableADO1.streetAddressColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte streetAddress in Tabelle ADO1 ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableADO1.streetAddressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string telephoneNumber {
                get {
                    try {
                        return ((string)(this[this.tableADO1.telephoneNumberColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte telephoneNumber in Tabelle ADO1 ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableADO1.telephoneNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sAMAccountName {
                get {
                    try {
                        return ((string)(this[this.tableADO1.sAMAccountNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte sAMAccountName in Tabelle ADO1 ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableADO1.sAMAccountNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string objectclass {
                get {
                    try {
                        return ((string)(this[this.tableADO1.objectclassColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte objectclass in Tabelle ADO1 ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableADO1.objectclassColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CN {
                get {
                    try {
                        return ((string)(this[this.tableADO1.CNColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte CN in Tabelle ADO1 ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableADO1.CNColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string mail {
                get {
                    try {
                        return ((string)(this[this.tableADO1.mailColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte mail in Tabelle ADO1 ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableADO1.mailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int useraccountcontrol {
                get {
                    try {
                        return ((int)(this[this.tableADO1.useraccountcontrolColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte useraccountcontrol in Tabelle ADO1 ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableADO1.useraccountcontrolColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableADO1.NameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte Name in Tabelle ADO1 ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableADO1.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string canonicalName {
                get {
                    try {
                        return ((string)(this[this.tableADO1.canonicalNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte canonicalName in Tabelle ADO1 ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableADO1.canonicalNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DNBase {
                get {
                    try {
                        return ((string)(this[this.tableADO1.DNBaseColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte DNBase in Tabelle ADO1 ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableADO1.DNBaseColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int groupType {
                get {
                    try {
                        return ((int)(this[this.tableADO1.groupTypeColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte groupType in Tabelle ADO1 ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableADO1.groupTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int msexchRecipientTypeDetails {
                get {
                    try {
                        return ((int)(this[this.tableADO1.msexchRecipientTypeDetailsColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte msexchRecipientTypeDetails in Tabelle ADO1 ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableADO1.msexchRecipientTypeDetailsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdistinguishedNameNull() {
                return this.IsNull(this.tableADO1.distinguishedNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdistinguishedNameNull() {
                this[this.tableADO1.distinguishedNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdisplayNameNull() {
                return this.IsNull(this.tableADO1.displayNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdisplayNameNull() {
                this[this.tableADO1.displayNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsgivenNameNull() {
                return this.IsNull(this.tableADO1.givenNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetgivenNameNull() {
                this[this.tableADO1.givenNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssurNameNull() {
                return this.IsNull(this.tableADO1.surNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsurNameNull() {
                this[this.tableADO1.surNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscompanyNull() {
                return this.IsNull(this.tableADO1.companyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcompanyNull() {
                this[this.tableADO1.companyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmailnicknameNull() {
                return this.IsNull(this.tableADO1.mailnicknameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmailnicknameNull() {
                this[this.tableADO1.mailnicknameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstreetAddressNull() {
                return this.IsNull(this.tableADO1.streetAddressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstreetAddressNull() {
                this[this.tableADO1.streetAddressColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstelephoneNumberNull() {
                return this.IsNull(this.tableADO1.telephoneNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettelephoneNumberNull() {
                this[this.tableADO1.telephoneNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssAMAccountNameNull() {
                return this.IsNull(this.tableADO1.sAMAccountNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsAMAccountNameNull() {
                this[this.tableADO1.sAMAccountNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsobjectclassNull() {
                return this.IsNull(this.tableADO1.objectclassColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetobjectclassNull() {
                this[this.tableADO1.objectclassColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCNNull() {
                return this.IsNull(this.tableADO1.CNColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCNNull() {
                this[this.tableADO1.CNColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmailNull() {
                return this.IsNull(this.tableADO1.mailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmailNull() {
                this[this.tableADO1.mailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsuseraccountcontrolNull() {
                return this.IsNull(this.tableADO1.useraccountcontrolColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetuseraccountcontrolNull() {
                this[this.tableADO1.useraccountcontrolColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableADO1.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableADO1.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscanonicalNameNull() {
                return this.IsNull(this.tableADO1.canonicalNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcanonicalNameNull() {
                this[this.tableADO1.canonicalNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDNBaseNull() {
                return this.IsNull(this.tableADO1.DNBaseColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDNBaseNull() {
                this[this.tableADO1.DNBaseColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsgroupTypeNull() {
                return this.IsNull(this.tableADO1.groupTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetgroupTypeNull() {
                this[this.tableADO1.groupTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmsexchRecipientTypeDetailsNull() {
                return this.IsNull(this.tableADO1.msexchRecipientTypeDetailsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmsexchRecipientTypeDetailsNull() {
                this[this.tableADO1.msexchRecipientTypeDetailsColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ADO2Row : System.Data.DataRow {
            
            private ADO2DataTable tableADO2;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ADO2Row(DataRowBuilder rb) : 
                    base(rb) {
                this.tableADO2 = ((ADO2DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string distinguishedName {
                get {
                    try {
                        return ((string)(this[this.tableADO2.distinguishedNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte distinguishedName in Tabelle ADO2 ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableADO2.distinguishedNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string displayName {
                get {
                    try {
                        return ((string)(this[this.tableADO2.displayNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte displayName in Tabelle ADO2 ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableADO2.displayNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string givenName {
                get {
                    try {
                        return ((string)(this[this.tableADO2.givenNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte givenName in Tabelle ADO2 ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableADO2.givenNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string surName {
                get {
                    try {
                        return ((string)(this[this.tableADO2.surNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte surName in Tabelle ADO2 ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableADO2.surNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string company {
                get {
                    try {
                        return ((string)(this[this.tableADO2.companyColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte company in Tabelle ADO2 ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableADO2.companyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string mailnickname {
                get {
                    try {
                        return ((string)(this[this.tableADO2.mailnicknameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte mailnickname in Tabelle ADO2 ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableADO2.mailnicknameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string streetAddress {
                get {
                    try {
                        return ((string)(this[this.tableADO2.streetAddressColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte streetAddress in Tabelle ADO2 ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableADO2.streetAddressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string telephoneNumber {
                get {
                    try {
                        return ((string)(this[this.tableADO2.telephoneNumberColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte telephoneNumber in Tabelle ADO2 ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableADO2.telephoneNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sAMAccountName {
                get {
                    try {
                        return ((string)(this[this.tableADO2.sAMAccountNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte sAMAccountName in Tabelle ADO2 ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableADO2.sAMAccountNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string objectclass {
                get {
                    try {
                        return ((string)(this[this.tableADO2.objectclassColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte objectclass in Tabelle ADO2 ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableADO2.objectclassColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CN {
                get {
                    try {
                        return ((string)(this[this.tableADO2.CNColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte CN in Tabelle ADO2 ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableADO2.CNColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string mail {
                get {
                    try {
                        return ((string)(this[this.tableADO2.mailColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte mail in Tabelle ADO2 ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableADO2.mailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int useraccountcontrol {
                get {
                    try {
                        return ((int)(this[this.tableADO2.useraccountcontrolColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte useraccountcontrol in Tabelle ADO2 ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableADO2.useraccountcontrolColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableADO2.NameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte Name in Tabelle ADO2 ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableADO2.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string canonicalName {
                get {
                    try {
                        return ((string)(this[this.tableADO2.canonicalNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte canonicalName in Tabelle ADO2 ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableADO2.canonicalNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DNBase {
                get {
                    try {
                        return ((string)(this[this.tableADO2.DNBaseColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte DNBase in Tabelle ADO2 ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableADO2.DNBaseColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int groupType {
                get {
                    try {
                        return ((int)(this[this.tableADO2.groupTypeColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte groupType in Tabelle ADO2 ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableADO2.groupTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int msexchRecipientTypeDetails {
                get {
                    try {
                        return ((int)(this[this.tableADO2.msexchRecipientTypeDetailsColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte msexchRecipientTypeDetails in Tabelle ADO2 ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableADO2.msexchRecipientTypeDetailsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdistinguishedNameNull() {
                return this.IsNull(this.tableADO2.distinguishedNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdistinguishedNameNull() {
                this[this.tableADO2.distinguishedNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdisplayNameNull() {
                return this.IsNull(this.tableADO2.displayNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdisplayNameNull() {
                this[this.tableADO2.displayNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsgivenNameNull() {
                return this.IsNull(this.tableADO2.givenNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetgivenNameNull() {
                this[this.tableADO2.givenNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssurNameNull() {
                return this.IsNull(this.tableADO2.surNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsurNameNull() {
                this[this.tableADO2.surNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscompanyNull() {
                return this.IsNull(this.tableADO2.companyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcompanyNull() {
                this[this.tableADO2.companyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmailnicknameNull() {
                return this.IsNull(this.tableADO2.mailnicknameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmailnicknameNull() {
                this[this.tableADO2.mailnicknameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstreetAddressNull() {
                return this.IsNull(this.tableADO2.streetAddressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstreetAddressNull() {
                this[this.tableADO2.streetAddressColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstelephoneNumberNull() {
                return this.IsNull(this.tableADO2.telephoneNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettelephoneNumberNull() {
                this[this.tableADO2.telephoneNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssAMAccountNameNull() {
                return this.IsNull(this.tableADO2.sAMAccountNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsAMAccountNameNull() {
                this[this.tableADO2.sAMAccountNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsobjectclassNull() {
                return this.IsNull(this.tableADO2.objectclassColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetobjectclassNull() {
                this[this.tableADO2.objectclassColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCNNull() {
                return this.IsNull(this.tableADO2.CNColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCNNull() {
                this[this.tableADO2.CNColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmailNull() {
                return this.IsNull(this.tableADO2.mailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmailNull() {
                this[this.tableADO2.mailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsuseraccountcontrolNull() {
                return this.IsNull(this.tableADO2.useraccountcontrolColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetuseraccountcontrolNull() {
                this[this.tableADO2.useraccountcontrolColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableADO2.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableADO2.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscanonicalNameNull() {
                return this.IsNull(this.tableADO2.canonicalNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcanonicalNameNull() {
                this[this.tableADO2.canonicalNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDNBaseNull() {
                return this.IsNull(this.tableADO2.DNBaseColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDNBaseNull() {
                this[this.tableADO2.DNBaseColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsgroupTypeNull() {
                return this.IsNull(this.tableADO2.groupTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetgroupTypeNull() {
                this[this.tableADO2.groupTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmsexchRecipientTypeDetailsNull() {
                return this.IsNull(this.tableADO2.msexchRecipientTypeDetailsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmsexchRecipientTypeDetailsNull() {
                this[this.tableADO2.msexchRecipientTypeDetailsColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ADO3Row : System.Data.DataRow {
            
            private ADO3DataTable tableADO3;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ADO3Row(DataRowBuilder rb) : 
                    base(rb) {
                this.tableADO3 = ((ADO3DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string distinguishedName {
                get {
                    try {
                        return ((string)(this[this.tableADO3.distinguishedNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte distinguishedName in Tabelle ADO3 ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableADO3.distinguishedNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string displayName {
                get {
                    try {
                        return ((string)(this[this.tableADO3.displayNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("Der Wert für Spalte displayName in Tabelle ADO3 ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableADO3.displayNameColumn] = value;
                }
            }
        }
        
        // The tables: ADO is the directory cache (Basis.ds1, Basis.ds2, DS1.xml), one row per object,
        // key distinguishedName; ADO1 and ADO2 have its columns, ADO3 only DN and display name.
        private ADODataTable tableADO;
        private ADO1DataTable tableADO1;
        private ADO2DataTable tableADO2;
        private ADO3DataTable tableADO3;
        
        public DataSet1() {
            this.DataSetName = "DataSet1";
            this.tableADO = new ADODataTable();
            this.tableADO1 = new ADO1DataTable();
            this.tableADO2 = new ADO2DataTable();
            this.tableADO3 = new ADO3DataTable();
            this.Tables.AddRange(new DataTable[] { this.tableADO, this.tableADO1, this.tableADO2, this.tableADO3 });
        }
        
        public ADODataTable ADO { get { return this.tableADO; } }
        public ADO1DataTable ADO1 { get { return this.tableADO1; } }
        public ADO2DataTable ADO2 { get { return this.tableADO2; } }
        public ADO3DataTable ADO3 { get { return this.tableADO3; } }
        
        public class ADODataTable : DataTable {
            internal DataColumn distinguishedNameColumn, displayNameColumn, givenNameColumn, surNameColumn, companyColumn,
                mailnicknameColumn, streetAddressColumn, telephoneNumberColumn, sAMAccountNameColumn, objectclassColumn, CNColumn,
                mailColumn, useraccountcontrolColumn, NameColumn, canonicalNameColumn, DNBaseColumn, groupTypeColumn,
                msexchRecipientTypeDetailsColumn;
            
            public ADODataTable() : this("ADO") {
            }
            
            protected ADODataTable(string tableName) : base(tableName) {
                this.distinguishedNameColumn = this.Columns.Add("distinguishedName", typeof(string));
                this.displayNameColumn = this.Columns.Add("displayName", typeof(string));
                this.givenNameColumn = this.Columns.Add("givenName", typeof(string));
                this.surNameColumn = this.Columns.Add("surName", typeof(string));
                this.companyColumn = this.Columns.Add("company", typeof(string));
                this.mailnicknameColumn = this.Columns.Add("mailnickname", typeof(string));
                this.streetAddressColumn = this.Columns.Add("streetAddress", typeof(string));
                this.telephoneNumberColumn = this.Columns.Add("telephoneNumber", typeof(string));
                this.sAMAccountNameColumn = this.Columns.Add("sAMAccountName", typeof(string));
                this.objectclassColumn = this.Columns.Add("objectclass", typeof(string));
                this.CNColumn = this.Columns.Add("CN", typeof(string));
                this.mailColumn = this.Columns.Add("mail", typeof(string));
                this.useraccountcontrolColumn = this.Columns.Add("useraccountcontrol", typeof(int));
                this.NameColumn = this.Columns.Add("Name", typeof(string));
                this.canonicalNameColumn = this.Columns.Add("canonicalName", typeof(string));
                this.DNBaseColumn = this.Columns.Add("DNBase", typeof(string));
                this.groupTypeColumn = this.Columns.Add("groupType", typeof(int));
                this.msexchRecipientTypeDetailsColumn = this.Columns.Add("msexchRecipientTypeDetails", typeof(int));
                this.PrimaryKey = new DataColumn[] { this.distinguishedNameColumn };
            }
        }
        
        public class ADO1DataTable : ADODataTable {
            public ADO1DataTable() : base("ADO1") {
            }
            
            protected override Type GetRowType() { return typeof(ADO1Row); }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ADO1Row(builder); }
        }
        
        public class ADO2DataTable : ADODataTable {
            public ADO2DataTable() : base("ADO2") {
            }
            
            protected override Type GetRowType() { return typeof(ADO2Row); }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ADO2Row(builder); }
        }
        
        public class ADO3DataTable : DataTable {
            internal DataColumn distinguishedNameColumn, displayNameColumn;
            
            public ADO3DataTable() : base("ADO3") {
                this.distinguishedNameColumn = this.Columns.Add("distinguishedName", typeof(string));
                this.displayNameColumn = this.Columns.Add("displayName", typeof(string));
            }
            
            protected override Type GetRowType() { return typeof(ADO3Row); }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ADO3Row(builder); }
        }
    }
}
#pragma warning restore 1591
