/*
 * Handles the contact form's submit button by building an HTML email from the four text boxes and
 * sending it over SMTP. Success or failure is shown in a label, and on success the input boxes are
 * disabled.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Net.Mail;
using System.Net;

namespace QuabeRex
{
    public partial class Contactus : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            try
            {
                MailMessage msg = new MailMessage();
                msg.From = new MailAddress("contact@mail.example");
                msg.To.Add("contact@mail.example");
                msg.Subject = txtsub.Text;
                // User input is HTML-encoded because the body is sent as HTML, so any markup typed
                // into the form shows up as plain text.
                msg.Body = " <b> Sender Name </b>" + HttpUtility.HtmlEncode(txtname.Text) +
                    "</br> <b> Sender Email </b>" + HttpUtility.HtmlEncode(txtemail.Text) +
                    "</br> <b> Sender Comments </b>" + HttpUtility.HtmlEncode(textcomments.Text) +
                     "</br>";
                msg.IsBodyHtml = true;
                // The host is read from the SMTP_HOST environment variable when it is set. Port
                // 587 with EnableSsl upgrades the connection through STARTTLS.
                SmtpClient smtp = new SmtpClient(Environment.GetEnvironmentVariable("SMTP_HOST") ?? "smtp.gmail.com", 587);
                smtp.EnableSsl = true;
                smtp.Credentials = new NetworkCredential("contact@mail.example", "YOUR_SMTP_PASSWORD");
                smtp.Send(msg);
                Label1.ForeColor = System.Drawing.Color.Blue;
                Label1.Text = "Thank You For Contacting ";
                // Only reached after Send returns, so the fields are locked only when the message
                // went out.
                txtname.Enabled = false;
                txtemail.Enabled = false;
                txtsub.Enabled = false;
                textcomments.Enabled = false;
                Button1.Enabled = false;
                Button1.Enabled = true;

            }
            catch (Exception)
            {
                // Any exception, such as an SMTP send failure, ends up here, and the fields stay
                // editable so the user can resubmit.
                Label1.ForeColor = System.Drawing.Color.Red;
                Label1.Text = "Please Try Again ";
            }

        }
    }
}
