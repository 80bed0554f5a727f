/*
 * Contact message with sender name, email, subject and text, stored by SaveMsg.
 */
namespace Project_E_Shop_.Models
{
    public class Message
    {
        public int Id { get; set; }
        public string name { get; set; }
        public string email { get; set; }
        public string subject { get; set; }
        public string message1 { get; set; }
    }
}
