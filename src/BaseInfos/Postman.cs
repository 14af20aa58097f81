/*
 * Sends one email over SMTP from one of two built-in sender accounts. The constructor picks the
 * account at random and reads the host from the "smtp_host" config key, falling back to a fixed
 * default. Callers set To, cc, subject, body and is_html, then call SendMail, which returns false
 * instead of throwing when sending fails.
 */
using System;
using System.Text;
using System.Net.Mail;
using System.Net;

using TelsaLix;
using TelsaLix.util;

namespace BaseInfos
{
	public class Postman
	{
		private string mail_account;
		private string mail_pwd;
		private string host;

		public Postman()
		{
            //采用本方法是为了没次发送邮件都是在两个账号间随机切换
            Random r = new Random();
            // Next(0, 9) yields 0–8, so the first account is chosen for 0–4 (five chances in nine)
            // and the second for 5–8 (four in nine).
            int pick = r.Next(0, 9);
            if (pick < 5)
            {
                this.mail_account = "updater.one@mail.example";
                this.mail_pwd = "<SMTP_PASSWORD_1>";
            }
            else
            {
                this.mail_account = "updater.two@mail.example";
                this.mail_pwd = "<SMTP_PASSWORD_2>";
            }

            this.host = XmlConfig.XML().Read("smtp_host") ?? "smtp.163.com";
		}

		public string[] To { get; set; }
		public string[] cc { get; set; }
		public string subject { get; set; }
		public string body { get; set; }

		public bool is_html { get; set; }



		public bool SendMail()
		{
			bool ans = true;
			using SmtpClient smtpClient = new SmtpClient();
			smtpClient.Credentials = new NetworkCredential(mail_account, mail_pwd);
			smtpClient.Host = host;
			// A missing or non-numeric smtp_port leaves the client's default port in place.
			if (int.TryParse(XmlConfig.XML().Read("smtp_port"), out int port))
			{
				smtpClient.Port = port;
			}

			using MailMessage message = new MailMessage();

			MailAddress fromAddress = new MailAddress(mail_account);
			message.From = fromAddress;
			// With no recipients nothing is sent, and the using declarations still dispose the
			// client and message; a null cc is simply skipped.
			if (this.To == null)
			{
				return false;
			}
			foreach (var item in this.To)
			{
				MailAddress addr = new MailAddress(item);
				message.To.Add(addr);
			}

			if (cc != null)
			{
				foreach (var item in this.cc)
				{
					MailAddress addr = new MailAddress(item);
					message.CC.Add(addr);
				}
			}

			message.BodyEncoding = System.Text.Encoding.Default;
			//优先级超高
			message.Priority = MailPriority.High;
			message.IsBodyHtml = this.is_html;

			//无换行
			message.Subject = this.subject.Replace('\r', ' ').Replace('\n', ' ');
			message.Body = this.body;

			try
			{
				smtpClient.Send(message);
			}

			catch (Exception ee)
			{
				ans = false;
				ALog.DAndFile("sendmail execption : " + ee.ToString());
			}
			return ans;
		}
	}
}
