using Draberix.Controls;
using System;
using System.Reflection;

public class AssemblyInfo
{
    private Type myType;

    public AssemblyInfo()
    {
        this.myType = typeof(ELVABEX.frmPrincipal);
    }

    public string AsmFQName
    {
        get
        {
            return this.myType.Assembly.GetName().FullName.ToString();
        }
    }

    public string AsmName
    {
        get
        {
            return this.myType.Assembly.GetName().Name.ToString();
        }
    }

    public string CodeBase
    {
        get
        {
            return this.myType.Assembly.CodeBase;
        }
    }

    public string Company
    {
        get
        {
            Type attributeType = typeof(AssemblyCompanyAttribute);
            object[] customAttributes = this.myType.Assembly.GetCustomAttributes(attributeType, false);
            return ((AssemblyCompanyAttribute) customAttributes[0]).Company;
        }
    }

    public string Copyright
    {
        get
        {
            Type attributeType = typeof(AssemblyCopyrightAttribute);
            object[] customAttributes = this.myType.Assembly.GetCustomAttributes(attributeType, false);
            return string.Format(((AssemblyCopyrightAttribute) customAttributes[0]).Copyright, DateTime.Now.Year);
        }
    }

    public string Description
    {
        get
        {
            Type attributeType = typeof(AssemblyDescriptionAttribute);
            object[] customAttributes = this.myType.Assembly.GetCustomAttributes(attributeType, false);
            return ((AssemblyDescriptionAttribute) customAttributes[0]).Description;
        }
    }

    public string Product
    {
        get
        {
            Type attributeType = typeof(AssemblyProductAttribute);
            object[] customAttributes = this.myType.Assembly.GetCustomAttributes(attributeType, false);
            return ((AssemblyProductAttribute) customAttributes[0]).Product;
        }
    }

    public string Title
    {
        get
        {
            Type attributeType = typeof(AssemblyTitleAttribute);
            object[] customAttributes = this.myType.Assembly.GetCustomAttributes(attributeType, false);
            return ((AssemblyTitleAttribute) customAttributes[0]).Title;
        }
    }

    public string Version
    {
        get
        {
            string str = this.myType.Assembly.GetName().Version.ToString();
            string str2 = "";
            int num = 0;
            foreach (char ch in str)
            {
                if (ch == '.')
                {
                    num++;
                }
                if (num <= 2)
                {
                    str2 = str2 + ch;
                }
            }
            return str2;
        }
    }

    public string VersionComplete
    {
        get
        {
            return this.myType.Assembly.GetName().Version.ToString();
        }
    }
}
