<%@ Page Language="C#" %>
<%@ Import Namespace="System.Linq" %>
<%@ Import Namespace="System.Reflection" %>
<%@ Import Namespace="BAL" %>
<%@ Import Namespace="DAL" %>
<script runat="server">
    T Read<T>() where T : new()
    {
        T obj = new T();
        foreach (PropertyInfo p in typeof(T).GetProperties())
        {
            p.SetValue(obj, Convert.ChangeType(Request.Form[p.Name] ?? "", p.PropertyType), null);
        }
        return obj;
    }

    void AddLearner_Click(object sender, EventArgs e)
    {
        clsLearner obj = Read<clsLearner>();
        obj.ImagePath = new clsFileUpload().UploadImage(image);
        obj.IDProofPath = new clsFileUpload().UploadDoc(document);
        new clsLearnerData().Add(obj);
        result.Text = "Added learner " + obj.ImagePath + " " + obj.IDProofPath;
    }

    void AddPartner_Click(object sender, EventArgs e)
    {
        clsPartner obj = Read<clsPartner>();
        obj.LogoPath = new clsFileUpload().UploadImage(image);
        new clsPartnerData().Add(obj);
        result.Text = "Added partner " + obj.LogoPath;
    }

    void AddEndorsor_Click(object sender, EventArgs e)
    {
        new clsEndorsorData().Add(Read<clsEndorsor>());
        result.Text = "Added endorsor";
    }
</script>
<form runat="server">
    <asp:Label ID="result" runat="server" />
    <% foreach (string name in typeof(clsLearner).GetProperties().Concat(typeof(clsPartner).GetProperties())
           .Concat(typeof(clsEndorsor).GetProperties()).Select(p => p.Name).Distinct()) { %>
    <br /><%= name %> <input name="<%= name %>" />
    <% } %>
    <br />Image <asp:FileUpload ID="image" runat="server" />
    <br />Document <asp:FileUpload ID="document" runat="server" />
    <br /><asp:Button ID="AddLearner" runat="server" Text="Add learner" OnClick="AddLearner_Click" />
    <asp:Button ID="AddPartner" runat="server" Text="Add partner" OnClick="AddPartner_Click" />
    <asp:Button ID="AddEndorsor" runat="server" Text="Add endorsor" OnClick="AddEndorsor_Click" />
</form>
