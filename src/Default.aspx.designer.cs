using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;
using Color = System.Drawing.Color;

public partial class _Default
{
    private const string ConnectionName = "DBOnlineShopConnectionString";

    protected LinkButton LinkButton3;
    protected Label lbOk;
    protected LinkButton Label7;
    protected GridView GridView2;
    protected SqlDataSource SqlDataSource2;
    protected GridView GridView1;
    protected SqlDataSource SqlDataSource1;

    protected override void OnPreInit(EventArgs e)
    {
        MasterPageFile = "~/MasterPage2.master";
        Title = "Untitled Page";
        AddContentTemplate("ContentPlaceHolder1", new CompiledTemplateBuilder(BuildContent));
        base.OnPreInit(e);
    }

    private void BuildContent(Control container)
    {
        AddHtml(container, "<table style=\"width: 100%; height: 100%\" dir=\"ltr\"><tr><td></td><td align=\"center\">");

        LinkButton3 = new LinkButton();
        LinkButton3.ID = "LinkButton3";
        LinkButton3.Visible = false;
        LinkButton3.Text = "مشاهده سبد خرید";
        LinkButton3.Click += LinkButton3_Click;
        container.Controls.Add(LinkButton3);

        AddHtml(container, "</td><td style=\"width: 20%\"></td></tr><tr><td></td><td align=\"center\">");

        lbOk = new Label();
        lbOk.ID = "lbOk";
        lbOk.Font.Bold = true;
        lbOk.ForeColor = Color.FromArgb(0, 64, 0);
        container.Controls.Add(lbOk);

        AddHtml(container, " ");

        Label7 = new LinkButton();
        Label7.ID = "Label7";
        Label7.ForeColor = Color.Maroon;
        Label7.Click += Label7_Click;
        container.Controls.Add(Label7);

        AddHtml(container, "<br />");

        GridView2 = new GridView();
        GridView2.ID = "GridView2";
        ApplyGridStyle(GridView2);
        GridView2.DataKeyNames = new string[] { "fCodeProducts" };
        GridView2.DataSourceID = "SqlDataSource2";
        GridView2.Width = Unit.Pixel(531);
        GridView2.AllowPaging = true;
        GridView2.PageSize = 12;
        TemplateField productField = new TemplateField();
        productField.EditItemTemplate = new CompiledBindableTemplateBuilder(BuildNameEditTemplate, ExtractNameFromTextBox);
        productField.ItemTemplate = new CompiledBindableTemplateBuilder(BuildProductItemTemplate, ExtractNameFromLabel);
        productField.HeaderText = "لیست کالاهای هر گروه";
        productField.SortExpression = "fName";
        GridView2.Columns.Add(productField);
        GridView2.SelectedIndexChanged += GridView2_SelectedIndexChanged;
        container.Controls.Add(GridView2);

        ConnectionStringSettings connection = ConfigurationManager.ConnectionStrings[ConnectionName];

        SqlDataSource2 = new SqlDataSource();
        SqlDataSource2.ID = "SqlDataSource2";
        SqlDataSource2.SelectCommand = "SELECT * FROM [tProducts] WHERE ([fCodeGroup] = @fCodeGroup) ORDER BY [fName]";
        ControlParameter groupParameter = new ControlParameter("fCodeGroup", TypeCode.Int32, "GridView1", "SelectedValue");
        groupParameter.DefaultValue = "1";
        SqlDataSource2.SelectParameters.Add(groupParameter);
        SqlDataSource2.ConnectionString = connection.ConnectionString;
        SqlDataSource2.ProviderName = connection.ProviderName;
        container.Controls.Add(SqlDataSource2);

        AddHtml(container, "</td><td style=\"width: 20%\" valign=\"top\" align=\"center\">");

        GridView1 = new GridView();
        GridView1.ID = "GridView1";
        ApplyGridStyle(GridView1);
        GridView1.DataKeyNames = new string[] { "fCodeGroups" };
        GridView1.DataSourceID = "SqlDataSource1";
        GridView1.Width = Unit.Pixel(180);
        GridView1.CssClass = "GridViewStyle";
        GridView1.RowStyle.CssClass = "RowStyle";
        GridView1.HeaderStyle.CssClass = "HeaderStyle";
        TemplateField groupField = new TemplateField();
        groupField.EditItemTemplate = new CompiledBindableTemplateBuilder(BuildNameEditTemplate, ExtractNameFromTextBox);
        groupField.ItemTemplate = new CompiledTemplateBuilder(BuildGroupItemTemplate);
        groupField.HeaderText = "نام گروه";
        groupField.SortExpression = "fName";
        GridView1.Columns.Add(groupField);
        GridView1.SelectedIndexChanged += GridView1_SelectedIndexChanged;
        container.Controls.Add(GridView1);

        SqlDataSource1 = new SqlDataSource();
        SqlDataSource1.ID = "SqlDataSource1";
        SqlDataSource1.SelectCommand = "SELECT * FROM [tGroups] ORDER BY [fName]";
        SqlDataSource1.ConnectionString = connection.ConnectionString;
        container.Controls.Add(SqlDataSource1);

        AddHtml(container, "&nbsp; &nbsp;</td></tr><tr><td></td><td></td><td style=\"width: 20%; height: 20px\"></td></tr></table>");
    }

    private static void ApplyGridStyle(GridView grid)
    {
        grid.AutoGenerateColumns = false;
        grid.CellPadding = 4;
        grid.ForeColor = Color.FromArgb(51, 51, 51);
        grid.GridLines = GridLines.None;

        grid.FooterStyle.BackColor = Color.FromArgb(93, 123, 157);
        grid.FooterStyle.Font.Bold = true;
        grid.FooterStyle.ForeColor = Color.White;

        grid.EditRowStyle.BackColor = Color.FromArgb(153, 153, 153);

        grid.SelectedRowStyle.Font.Bold = true;
        grid.SelectedRowStyle.ForeColor = Color.FromArgb(51, 51, 51);
        grid.SelectedRowStyle.BackColor = Color.FromArgb(226, 222, 214);

        grid.PagerStyle.BackColor = Color.FromArgb(40, 71, 117);
        grid.PagerStyle.ForeColor = Color.White;
        grid.PagerStyle.HorizontalAlign = HorizontalAlign.Center;

        grid.HeaderStyle.BackColor = Color.FromArgb(93, 123, 157);
        grid.HeaderStyle.Font.Bold = true;
        grid.HeaderStyle.ForeColor = Color.White;

        grid.AlternatingRowStyle.BackColor = Color.White;
        grid.AlternatingRowStyle.ForeColor = Color.FromArgb(40, 71, 117);

        grid.RowStyle.BackColor = Color.FromArgb(247, 246, 243);
        grid.RowStyle.ForeColor = Color.FromArgb(51, 51, 51);
    }

    private void BuildNameEditTemplate(Control container)
    {
        TextBox nameBox = new TextBox();
        nameBox.ID = "TextBox1";
        nameBox.DataBinding += BindName;
        container.Controls.Add(nameBox);
    }

    private void BuildGroupItemTemplate(Control container)
    {
        LinkButton groupLink = new LinkButton();
        groupLink.ID = "LinkButton1";
        groupLink.CommandName = "Select";
        groupLink.DataBinding += BindGroupName;
        container.Controls.Add(groupLink);
    }

    private void BuildProductItemTemplate(Control container)
    {
        AddHtml(container, "<table style=\"width: 100%\"><tr><td rowspan=\"4\" valign=\"top\">");

        Image productImage = new Image();
        productImage.ID = "Image1";
        productImage.Height = Unit.Pixel(77);
        productImage.Width = Unit.Pixel(92);
        productImage.DataBinding += BindImage;
        container.Controls.Add(productImage);

        AddHtml(container, "</td><td align=\"right\" style=\"width: 85%\">");

        Label nameLabel = new Label();
        nameLabel.ID = "Label1";
        nameLabel.Font.Bold = true;
        nameLabel.DataBinding += BindName;
        container.Controls.Add(nameLabel);

        AddHtml(container, "</td><td style=\"width: 15%\">");
        container.Controls.Add(CreateCaption("Label2", ": نام کالا"));
        AddHtml(container, "</td></tr><tr><td align=\"right\">");

        Label descriptionLabel = new Label();
        descriptionLabel.ID = "Label5";
        descriptionLabel.DataBinding += BindDescription;
        container.Controls.Add(descriptionLabel);

        AddHtml(container, "</td><td style=\"width: 15%\">");
        container.Controls.Add(CreateCaption("Label3", ": توضیحات"));
        AddHtml(container, "</td></tr><tr><td align=\"right\"><table style=\"width: 100%\"><tr><td>");

        LinkButton addButton = new LinkButton();
        addButton.ID = "LinkButton2";
        addButton.CommandName = "Select";
        addButton.Text = "اضافه به سبد خرید";
        container.Controls.Add(addButton);

        AddHtml(container, "</td><td align=\"right\">");

        Label priceLabel = new Label();
        priceLabel.ID = "Label6";
        priceLabel.DataBinding += BindPrice;
        container.Controls.Add(priceLabel);

        AddHtml(container, "</td></tr></table></td><td style=\"width: 15%\">");
        container.Controls.Add(CreateCaption("Label4", ": قیمت"));
        AddHtml(container, "</td></tr><tr><td align=\"right\">");

        TextBox countBox = new TextBox();
        countBox.ID = "TextBox2";
        countBox.Text = "1";
        container.Controls.Add(countBox);

        AddHtml(container, "</td><td style=\"width: 15%\">");
        container.Controls.Add(CreateCaption("Label8", ": تعداد"));
        AddHtml(container, "</td></tr></table>");
    }

    private static Label CreateCaption(string id, string text)
    {
        Label caption = new Label();
        caption.ID = id;
        caption.ForeColor = Color.Maroon;
        caption.Text = text;
        return caption;
    }

    private static void AddHtml(Control container, string html)
    {
        container.Controls.Add(new LiteralControl(html));
    }

    private static object GetRowItem(Control control)
    {
        return DataBinder.GetDataItem(control.BindingContainer);
    }

    private static string EvalField(Control control, string field)
    {
        return Convert.ToString(DataBinder.Eval(GetRowItem(control), field), CultureInfo.CurrentCulture);
    }

    private void BindName(object sender, EventArgs e)
    {
        Control control = (Control)sender;
        if (GetRowItem(control) != null)
        {
            ((ITextControl)control).Text = EvalField(control, "fName");
        }
    }

    private void BindGroupName(object sender, EventArgs e)
    {
        LinkButton link = (LinkButton)sender;
        link.Text = EvalField(link, "fName");
    }

    private void BindImage(object sender, EventArgs e)
    {
        Image image = (Image)sender;
        image.ImageUrl = EvalField(image, "fImageName");
    }

    private void BindDescription(object sender, EventArgs e)
    {
        Label label = (Label)sender;
        label.Text = EvalField(label, "fDesc");
    }

    private void BindPrice(object sender, EventArgs e)
    {
        Label label = (Label)sender;
        label.Text = EvalField(label, "fPrice");
    }

    private IOrderedDictionary ExtractNameFromTextBox(Control container)
    {
        OrderedDictionary values = new OrderedDictionary();
        TextBox nameBox = container.FindControl("TextBox1") as TextBox;
        if (nameBox != null)
        {
            values["fName"] = nameBox.Text;
        }
        return values;
    }

    private IOrderedDictionary ExtractNameFromLabel(Control container)
    {
        OrderedDictionary values = new OrderedDictionary();
        Label nameLabel = container.FindControl("Label1") as Label;
        if (nameLabel != null)
        {
            values["fName"] = nameLabel.Text;
        }
        return values;
    }
}
